/*
 * Pairs a task with basic and main operation references, all starting null.
 */
namespace Intergon
{
    class CzynnoscOperacji
    {
        public Task mCzynnosc = null;
        public Operacja mOperacjaPodstawowa = null;
        public Operacja mOperacjaGlowna = null;
    }
}
