/*
 * Holds two 5-by-10 integer matrices, Occorrenze and Temp, both zero-filled at construction;
 * either setter can replace them with arrays of any shape.
 */
namespace LottoRevolution
{
    public class DatoStatisticaSpia
    {
        private int[,] _occorrenze = new int[5, 10];
        public int[,] Occorrenze
        {
            get { return _occorrenze; }
            set { _occorrenze = value; }
        }

        private int[,] _temp = new int[5, 10];
        public int[,] Temp
        {
            get { return _temp; }
            set { _temp = value; }
        }
    }
}
