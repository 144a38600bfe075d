/*
 * Holds per-body-part weights as doubles together with task and operation references, counters,
 * float timings, flags and two lists, all as public mutable fields with no methods or validation,
 * so any code can set them in any order and nothing keeps them consistent.
 */
using System.Collections.Generic;

namespace Intergon
{
    class CzynnoscCzescCiala
    {
        //Tablica wag czynności części ciała dla szyi
        public double TSzyjaQ1;
        public double TSzyjaQ2;
        public double TSzyjaQ3;

        //Tablica wag czynności części ciała dla górnej części ciała
        public double TGornaQ1L;
        /// <summary>
        /// Each upper question index has a paired L and P field; in the lower group the Q3 pair is
        /// declared P first, which changes nothing.
        /// </summary>
        public double TGornaQ1P;
        public double TGornaQ2L;
        public double TGornaQ2P;
        public double TGornaQ3L;
        public double TGornaQ3P;
        public double TGornaQ4L;
        public double TGornaQ4P;
        public double TGornaQ5L;
        public double TGornaQ5P;
        public double TGornaQ6L;
        public double TGornaQ6P;
        public double TGornaQ7L;
        public double TGornaQ7P;

        //Tablica wag czynności części ciała dla ledźwi
        public double TLedzwiowaQ1;
        public double TLedzwiowaQ2;
        public double TLedzwiowaQ3;

        //Tablica wag czynności części ciała dla dolnej części ciała
        public double TDolnaQ1L;
        public double TDolnaQ1P;
        public double TDolnaQ2L;
        public double TDolnaQ2P;
        public double TDolnaQ3P;
        public double TDolnaQ3L;

        public int TPozycjaCiala;
        public int TPodparcieGornaLewa;
        public int TPodparcieGornaPrawa;
        /// <summary>
        /// References start null and nothing here sets them, so readers need a null check.
        /// </summary>
        public Task mCzynnosc = null;
        public Operacja mOperacjaPodstawowa = null;
        public Operacja mOperacjaGlowna = null;
        public Operacja mOperacjaGlownaZintegrowana = null;
        public Operacja mOperacjaPodstawowaOperacjiGlownej = null;
        public int mLiczbaPowtorzen = 0;
        /// <summary>
        /// Weights are double while these timings are float, so storing a product of the two back
        /// here needs an explicit cast.
        /// </summary>
        public float mCzasTrwania = 0, mCzasTrwaniaCalkowity = 0;
        public float mWskaznikObciazenia = 0;
        /// <summary>
        /// Created empty per instance, so it is non-null until reassigned; nothing stops duplicate
        /// entries.
        /// </summary>
        public List<CzynnoscOperacji> mCzynnosciPolaczone = new List<CzynnoscOperacji>();
        /// <summary>
        /// Among the operation flags only this one starts true; the two flags below also default to
        /// true.
        /// </summary>
        public bool mWszystkieCzynnosciOperacji = true;
        public bool mWszystkieCzynnosciOperacjiGlownej = false;
        public bool mPierwszaCzynnoscOperacjiGlownej = false;
        public bool mPierwszaCzynnoscOperacjiPodstawowej = false;
        public bool mRozwinietaGlowna = true;
        public bool mRozwinietaPodstawowa = true;
        public float mLacznyCzasTrwania = 0;
        public int mdLiczbaCzynnosciOperacji = 0;
        public float mdCzasPojedynczejOperacji = 0;
        public float mMLPojedynczejOperacji = 0;
        public float mTL = 0;
        public float mML = 0;    
        public float mCT = 0, MLL = 0;
        public int tdLiczbaWystapienOpP = 0, tLiczbaWystapienOpG = 0;
        public string mFlagaWskaznikOg = "";
        public List<Task> czynnosciPosortowaneLL = new List<Task>();
        /// <summary>
        /// No initializer, so C# zeroes these like the explicitly set counters.
        /// </summary>
        public int mLiczbaPowtorzenOpG, mLiczbaPowtorzenOpP;
        public string Nazwa = null;
        public int mdLiczbaCzynnosciOg = 0;
        public int mdLiczbaCzynnosciOp = 0;
        public float mCzasTrwaniaBezPowtorzen = 0;
        public float mCzasTrwaniaOperacjiGlownej = 0;
        public float mObciazenieOperacjiGlownej = 0;
        public float mCzasTrwaniaCzynnosciJednostkowy = 0;
    }
}
