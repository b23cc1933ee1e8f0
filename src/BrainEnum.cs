/*
 * Two enumerations: BrainMode with three values, TipoElemento with two.
 */
namespace LottoRevolution
{
    public enum BrainMode
    {
        Real,
        Brain,
        Fake,
    }

    public enum TipoElemento{
        ambo,
        ambetto,
    }
}
