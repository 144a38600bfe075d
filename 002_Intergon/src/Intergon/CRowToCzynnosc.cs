/*
 * Holds a CzynnoscCzescCiala together with a RowToCzynnoscMode; code outside the class must supply
 * both through the public constructor.
 */
namespace Intergon
{
    internal class CRowToCzynnosc
    {
        public CzynnoscCzescCiala ccc = null;
        public RowToCzynnoscMode mode = RowToCzynnoscMode.OperacjaGlownaZintegrowana;
        CRowToCzynnosc()
        {

        }
        public CRowToCzynnosc(CzynnoscCzescCiala c, RowToCzynnoscMode m)
        {
            ccc = c;
            mode = m;
        }
    }
}
