// STAND-IN for the maker's licence component (GestoreLicenzeBL), which can't be had.
// It always refuses: no key, setting or file makes CheckAttivazione return true.
namespace GestoreLicenzeBL
{
    public class Activation
    {
        public Activation(string configFileName, int uniqueSoftwareId)
        {
        }

        public bool CheckAttivazione()
        {
            return false;
        }
    }
}
