/*
 * Builds the recommendation text and colour flag for one main operation. It totals the repetition
 * counts of the operation's tasks by name and sorts them, then computes a load index into the
 * form's TLog field from the station's CT and TL and the operation's durations and loads.
 * FlagaWskaznikaOg turns TLog into the flag. The text and flag are stored in the form's
 * RekAndFlag, which is returned.
 */
using GarsaVik;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        private RekomenationAndFalgs GetRekomendacjaDlaOperacjiGlownej(Operacja og)
        {
            string flaga = "";
            // The counters and task list live on the Operacja between calls, and the loop below
            // only adds to them, so they are reset before it runs.
            og.log1 = 0;
            og.log2 = 0;
            og.SPog = 0.0f;
            og.czynnosciPosortowaneOg = new List<Task>();

            // Only tasks assigned to this main operation are counted. Each one contributes its
            // name and repetition count.
            foreach (CzynnoscCzescCiala czesciaCiala in mStanowisko.mCzynnosciCzescCiala)
            {
                if (czesciaCiala.mOperacjaGlownaZintegrowana == og)
                {
                    Task element = new Task();
                    element.Nazwa = czesciaCiala.mCzynnosc.Nazwa;
                    element.tLiczbaWystapienOg = czesciaCiala.mLiczbaPowtorzenOpP;
                    bool czyNowaCzynnosc = true;
                    // Tasks are merged by exact name (CompareTo == 0). Entries A×2 and A×3 leave a
                    // single A with count 5, so each name appears once in the list.
                    foreach (Task czynnoscNaLiscie in og.czynnosciPosortowaneOg)
                    {
                        if (czynnoscNaLiscie.Nazwa.CompareTo(element.Nazwa) == 0)
                        {
                            czyNowaCzynnosc = false;
                            czynnoscNaLiscie.tLiczbaWystapienOg = 
                                czynnoscNaLiscie.tLiczbaWystapienOg + 
                                element.tLiczbaWystapienOg;
                        }
                    }
                    if (czyNowaCzynnosc)
                        og.czynnosciPosortowaneOg.Add(element);
                }
            }
            // After sorting, the counts in the first and second places become log1 and log2. With
            // one task log2 stays 0; with none, both stay 0.
            SortowanieOg sortOg = new SortowanieOg { og = og }; og.czynnosciPosortowaneOg = SortujCzynnosciOg(og.czynnosciPosortowaneOg, ref sortOg);
            if (og.czynnosciPosortowaneOg.Count > 0)
                og.log1 = og.czynnosciPosortowaneOg[0].tLiczbaWystapienOg;
            if (og.czynnosciPosortowaneOg.Count > 1)
                og.log2 = og.czynnosciPosortowaneOg[1].tLiczbaWystapienOg;

            float CT = CStanowiskoPracy.CT;
            // Ipzog is the operation's share of the cycle time, in percent. For example, 10
            // repetitions of 6 s with a CT of 120 s give 100 * 10 * 6 / 120 = 50.
            float Ipzog = 100 * og.LiczbaPowtorzen * og.tCzasTrwaniaBezPowtorzen / CT;
            float mpzog = og.tMLPojedynczejOperacji / og.tCzasTrwaniaBezPowtorzen;
            int tlczog = og.tdLiczbaCzynnosciOperacji;

            float TL = CStanowiskoPracy.TL;
            float t1 = 0;
            t1 = og.tCzasTrwaniaBezPowtorzen;
            float TLog_tog = t1 / tlczog;
            // Example: log1 = 3, log2 = 2 and 5 tasks give SPog = 1 + 0.5 * 5 / 5 = 1.5.
            og.SPog = 1 + 0.5f * (og.log1 + og.log2) / tlczog;

            // TLog is assigned only when this denominator is non-zero. Otherwise it keeps whatever
            // value it already holds, and the flag below is taken from that value.
            mianownikog = 0.0002f * TLog_tog * TLog_tog + 12.120f * mpzog * TLog_tog + mpzog;
            if(mianownikog != 0)
                    TLog = (0.001f * og.SPog * (647.0f + 227.8f * mpzog * ((mpzog + 0.05f) * (TLog_tog + 30f * mpzog) * (TLog_tog + 30f * mpzog) + 280f * mpzog * TLog_tog + 200f * mpzog) / mianownikog));

            string tekstZestawienia = String.Format("Łączny czas trwania operacji: {0} \n" +
                "Obciążenie średnie operacji: {1:0.##} \n\n",
                SekundyToString(og.tLacznyCzasTrwania), og.tML);
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                tekstZestawienia = String.Format("Total duration of the operation:: {0} \n" +
                    "Average load of the operation: {1:0.##} \n\n",
                    SekundyToString(og.tLacznyCzasTrwania), og.tML);

            string rekomendacja = " ";
            // Every listed body part makes the same two calls. Any other selection leaves the
            // recommendation as a single space and the flag empty.
            switch (mStanowisko.mSelectedCzescCiala)
            {
                case CZESC_CIALA.Szyja:
                    flaga = FlagaWskaznikaOg(TLog);
                    rekomendacja += OperationRecomendation(tlczog, TLog, TL, Ipzog, mpzog, "głównej", "main");
                    break;
                case CZESC_CIALA.Plecy:
                    flaga = FlagaWskaznikaOg(TLog);
                    rekomendacja += OperationRecomendation(tlczog, TLog, TL, Ipzog, mpzog, "głównej", "main");
                    break;
                case CZESC_CIALA.DolnaLewa:
                case CZESC_CIALA.DolnaPrawa:
                    flaga = FlagaWskaznikaOg(TLog);
                    rekomendacja += OperationRecomendation(tlczog, TLog, TL, Ipzog, mpzog, "głównej", "main");
                    break;
                case CZESC_CIALA.GornaLewa:
                case CZESC_CIALA.GornaPrawa:
                    flaga = FlagaWskaznikaOg(TLog);
                    rekomendacja += OperationRecomendation(tlczog, TLog, TL, Ipzog, mpzog, "głównej", "main");
                    break;
            }
            RekAndFlag.Rekomendetion = rekomendacja;
            RekAndFlag.FlagaDlaKoloru = flaga;
            return RekAndFlag;
        }
        /// <summary>
        /// Maps the form's TLop field to three levels: below 2.2 gives Male, 2.2 to 5.0 inclusive
        /// gives Srednie, and above 5.0 gives Duze. A NaN fails all three tests and returns the
        /// empty string.
        /// </summary>
        private string FlagaWskaznikaOp(float TTlog)
        {
            string flaga = "";
            if (TLop < 2.2f)
                flaga = "Male";
            if (TLop >= 2.2f && TLop <= 5.0f)
                flaga = "Srednie";
            if (TLop > 5.0f)
                flaga = "Duze";

            return flaga;
        }
        /// <summary>
        /// Uses the same thresholds as FlagaWskaznikaOp, applied to the TLog field that
        /// GetRekomendacjaDlaOperacjiGlownej sets just before calling it.
        /// </summary>
        private string FlagaWskaznikaOg(float TTlog)
        {
            string flaga = "";
            if (TLog < 2.2f)
                flaga = "Male";
            if (TLog >= 2.2f && TLog <= 5.0f)
                flaga = "Srednie";
            if (TLog > 5.0f)
                flaga = "Duze";

            return flaga;
        }
    }
}
