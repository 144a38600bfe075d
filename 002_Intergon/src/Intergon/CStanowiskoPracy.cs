/*
 * Evaluates the musculoskeletal load of one workstation for a chosen body part, and keeps the
 * workstation's model of tasks, basic operations and main operations. CreateListaCzynnosci
 * resolves each main operation's elements to basic operations, and their elements to tasks, by
 * name. It multiplies repetition counts into durations and builds a list of body-part entries,
 * which several passes then merge while posture and unit load stay the same. From that list it
 * derives per-operation and whole-day indices, publishes them to static fields and fills two
 * string lists with marked-up report text and recommendations. The other methods edit, reorder,
 * copy, load and save the three model lists, which the calculation looks up by name on every run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;

namespace Intergon
{ 
    /// <summary>
    /// Holds the three editable model lists and the results of the last evaluation.
    /// CreateListaCzynnosci writes its t-prefixed working fields onto the shared Task and Operacja
    /// objects of the model. Those values therefore describe only the body part evaluated most
    /// recently, and they are overwritten by the next call.
    /// </summary>
    internal class CStanowiskoPracy
    {
 
        /// <summary>
        /// Total workday time from the last CreateListaCzynnosci call. The field is static, so
        /// every instance shares it and the most recent evaluation of any instance or body part
        /// wins.
        /// </summary>
        public static float CT = 0f;
        /// <summary>
        /// Exposure index Lop from the last CreateListaCzynnosci call. Like CT, it is shared by all
        /// instances and is overwritten on each evaluation.
        /// </summary>
        public static float TL = 0f;
        
        /// <summary>
        /// Linear search that returns the first task whose name compares equal under
        /// string.CompareTo, which is culture-sensitive, or null when none does.
        /// CreateListaCzynnosci relies on the null result to skip operation elements whose task
        /// name no longer resolves, for example after a rename.
        /// </summary>
        public Task GetCzynnosc(string nazwa)
        {
            // CompareTo is called on the stored task's name, so every task in mCzynnosci needs a
            // non-null Nazwa for the search to get past it.
            foreach (Task czynnoscZListy in mCzynnosci) if (czynnoscZListy.Nazwa.CompareTo(nazwa) == 0) return czynnoscZListy;
            return null;
        }
        /// <summary>
        /// Same first-match search over the basic operations. Main-operation elements store
        /// basic-operation names, and the evaluation resolves them through here; a null result
        /// makes it skip the whole element.
        /// </summary>
        public Operacja GetOperacjaPodstawowa(string nazwa)
        {
            foreach (Operacja operacjaZListy in mOperacjePodstawowe) if (operacjaZListy.Nazwa.CompareTo(nazwa) == 0) return operacjaZListy;
            return null;
        }
        /// <summary>
        /// Decides whether cz2 must start a new entry rather than merge into the entry opened by
        /// cz1 for the given body part. Any difference in the angles that this body part depends on
        /// returns true at once. When those angles all match, the unit loads tRF are compared. Both
        /// tasks must already carry tRF for this body part, which CreateListaCzynnosci sets before
        /// its first call here.
        /// </summary>
        public bool CzescCialaNowaCzynnosc(Task cz1, Task cz2, CZESC_CIALA czescCiala)
        {
            switch (czescCiala)
            {
                // The neck depends only on its three neck angles.
                case CZESC_CIALA.Szyja:
                {
                    if (cz1.Katy.SzyjaQ1 != cz2.Katy.SzyjaQ1) return true;
                    if (cz1.Katy.SzyjaQ2 != cz2.Katy.SzyjaQ2) return true;
                    if (cz1.Katy.SzyjaQ3 != cz2.Katy.SzyjaQ3) return true;
                }
                break;
                // The back compares the three lumbar angles and the first four upper-limb angles
                // of both sides, so an arm posture change also splits back entries.
                case CZESC_CIALA.Plecy:
                {
                    if (cz1.Katy.LedzwiowaQ1 != cz2.Katy.LedzwiowaQ1) return true;
                    if (cz1.Katy.LedzwiowaQ2 != cz2.Katy.LedzwiowaQ2) return true;
                    if (cz1.Katy.LedzwiowaQ3 != cz2.Katy.LedzwiowaQ3) return true;

                    if (cz1.Katy.GornaQ1L != cz2.Katy.GornaQ1L) return true;
                    if (cz1.Katy.GornaQ2L != cz2.Katy.GornaQ2L) return true;
                    if (cz1.Katy.GornaQ3L != cz2.Katy.GornaQ3L) return true;
                    if (cz1.Katy.GornaQ4L != cz2.Katy.GornaQ4L) return true;

                    if (cz1.Katy.GornaQ1P != cz2.Katy.GornaQ1P) return true;
                    if (cz1.Katy.GornaQ2P != cz2.Katy.GornaQ2P) return true;
                    if (cz1.Katy.GornaQ3P != cz2.Katy.GornaQ3P) return true;
                    if (cz1.Katy.GornaQ4P != cz2.Katy.GornaQ4P) return true;
                }
                break;
                // Each upper limb compares all seven angles of its own side and ignores the other
                // side.
                case CZESC_CIALA.GornaLewa:
                {
                    if (cz1.Katy.GornaQ1L != cz2.Katy.GornaQ1L) return true;
                    if (cz1.Katy.GornaQ2L != cz2.Katy.GornaQ2L) return true;
                    if (cz1.Katy.GornaQ3L != cz2.Katy.GornaQ3L) return true;
                    if (cz1.Katy.GornaQ4L != cz2.Katy.GornaQ4L) return true;
                    if (cz1.Katy.GornaQ5L != cz2.Katy.GornaQ5L) return true;
                    if (cz1.Katy.GornaQ6L != cz2.Katy.GornaQ6L) return true;
                    if (cz1.Katy.GornaQ7L != cz2.Katy.GornaQ7L) return true;
                }
                break;
                // Mirror of the left upper limb, using the right-side angles.
                case CZESC_CIALA.GornaPrawa:
                {
                    if (cz1.Katy.GornaQ1P != cz2.Katy.GornaQ1P) return true;
                    if (cz1.Katy.GornaQ2P != cz2.Katy.GornaQ2P) return true;
                    if (cz1.Katy.GornaQ3P != cz2.Katy.GornaQ3P) return true;
                    if (cz1.Katy.GornaQ4P != cz2.Katy.GornaQ4P) return true;
                    if (cz1.Katy.GornaQ5P != cz2.Katy.GornaQ5P) return true;
                    if (cz1.Katy.GornaQ6P != cz2.Katy.GornaQ6P) return true;
                    if (cz1.Katy.GornaQ7P != cz2.Katy.GornaQ7P) return true;
                }
                break;
                // Each lower limb compares its own two angles plus the first lumbar angle.
                case CZESC_CIALA.DolnaLewa:
                {
                    if (cz1.Katy.DolnaQ1L != cz2.Katy.DolnaQ1L) return true;
                    if (cz1.Katy.DolnaQ2L != cz2.Katy.DolnaQ2L) return true;

                    if (cz1.Katy.LedzwiowaQ1 != cz2.Katy.LedzwiowaQ1) return true;
                }
                break;
                // Mirror of the left lower limb, using the right-side angles.
                case CZESC_CIALA.DolnaPrawa:
                {
                    if (cz1.Katy.DolnaQ1P != cz2.Katy.DolnaQ1P) return true;
                    if (cz1.Katy.DolnaQ2P != cz2.Katy.DolnaQ2P) return true;

                    if (cz1.Katy.LedzwiowaQ1 != cz2.Katy.LedzwiowaQ1) return true;
                }
                break;
            }

            // Reached when no relevant angle differed, or for a body part value without a case.
            // Example: cz1.tRF = 0.40 gives a threshold of 0.02. Then cz2.tRF = 0.43 differs by
            // 0.03 and returns true, while 0.41 differs by 0.01 and returns false. With cz1.tRF =
            // 0 the threshold is 0: any nonzero cz2 value splits, while two zeros merge.
            float roznica = Math.Abs(cz1.tRF - cz2.tRF);
            if (roznica > 0.05 * cz1.tRF) return true;
            else                   return false;
        }
        /// <summary>
        /// Formats seconds for report text using Polish unit words in both languages. Up to 60 s,
        /// the value is shown with at most two decimals, so 45.5 gives "45.5 sek.". Above 60 s,
        /// whole minutes and truncated whole seconds are shown: 725 gives minuty = 12 and sekundy =
        /// 5.
        /// </summary>
        public string SekundyToString(float czas)
        {
            if (czas > 60f)
            {
                // Casting to int truncates, so fractions of a second above one minute are dropped
                // rather than rounded.
                int minuty = (int)(czas/60f);
                int sekundy = (int)(czas - 60*minuty);
                // Hours appear only above 60 whole minutes. 3725 s gives minuty = 62, split into 1
                // hour, 2 min and 5 s. Exactly 3600 s stays as 60 min 0 s.
                if (minuty > 60)
                {
                    int godziny = minuty / 60;
                    minuty = minuty % 60;
                    return String.Format("{0} godz. {1}min. {2}sek.", godziny, minuty, sekundy);
                }
                else return String.Format("{0} min. {1} sek.", minuty, sekundy);
            }
            else return String.Format("{0:0.##} sek.", czas);
        }
        /// <summary>
        /// Runs the whole evaluation for one body part. Each call clears the entry list and zeroes
        /// the accumulators on the model tasks and operations, so it can run repeatedly for
        /// different body parts. Results land in mCzynnosciCzescCiala, the working fields,
        /// mWskaznikObciazeniaDzienPracy, the static CT and TL, IntergonForm's static fields,
        /// tOcenaInformacjeNaEkranie and tOcenaRekomendacje. Steps run in order: reset, unit loads,
        /// a build pass, three rework passes, operation indices, day index, report,
        /// recommendations.
        /// </summary>
        public void CreateListaCzynnosci(CZESC_CIALA czescCiala)
        {
            // Remembers which body part the current entry list and report text belong to.
            mSelectedCzescCiala = czescCiala;
            // The previous body part's entries are discarded; the integrated operation copies they
            // referenced are replaced by fresh ones below.
            mCzynnosciCzescCiala.Clear();
            // Holds the entry that the next task may merge into. It is reset for each
            // basic-operation element, so merging never crosses from one basic operation into the
            // next.
            CzynnoscCzescCiala czynnoscCzescCialaPoprzedzajaca = null;
            // inicjowanie czasów trwania czynności
            foreach (Task czynn in mCzynnosci)
            {
                // Task totals are accumulated again in the build pass; zeroing here stops figures
                // from an earlier body part from leaking in.
                czynn.tLacznyCzasTrwania = 0f;
            }
            // inicjowanie operacji
            foreach (Operacja op in mOperacjeGlowne)
            {
                // Main and basic operations get the same reset, because the build pass adds into
                // these fields for both kinds.
                op.tLiczbaWystapien = 0;
                op.tRF = 0f;
                op.tLacznyCzasTrwania = 0f;
                op.tML = 0f;
                op.tCzasTrwaniaJednostkowy = 0f;
                op.tdLiczbaCzynnosciOperacji = 0;
            }
            foreach (Operacja op in mOperacjePodstawowe)
            {
                op.tLiczbaWystapien = 0;
                op.tRF = 0f;
                op.tLacznyCzasTrwania = 0f;
                op.tML = 0f;
                op.tCzasTrwaniaJednostkowy = 0f;
                op.tdLiczbaCzynnosciOperacji = 0;
            }
            foreach (Task czynn in mCzynnosci)
            {
                // Occurrences per task start at zero for this run.
                czynn.tLiczbaWystapien = 0;
                float rf = 0f;
                // tRF, the task's unit load for the chosen body part, is taken from the matching
                // per-part value. Every later load figure is a duration weighted by this number.
                switch (czescCiala)
                {
                    case CZESC_CIALA.Szyja: rf = czynn.RFSzyja; break;
                    case CZESC_CIALA.Plecy: rf = czynn.FRPlecy; break;
                    case CZESC_CIALA.GornaLewa: rf = czynn.WzglednaKonczynaGornaL; break;
                    case CZESC_CIALA.GornaPrawa: rf = czynn.WzglednaKonczynaGornaP; break;
                    // The lower-limb values are converted to float so all six cases share the same
                    // tRF type.
                    case CZESC_CIALA.DolnaLewa: rf = (float)czynn.WzglednaKonczynaDolnaLS; break;
                    case CZESC_CIALA.DolnaPrawa: rf = (float)czynn.WzglednaKonczynaDolnaPS; break;
                }
                czynn.tRF = rf;
            }
            // A basic operation's unit duration is the sum of those element durations whose names
            // resolve to an existing task, without any repetition factor. Example: elements of 2 s
            // and 3 s, where the 3 s one names no task, give 2 s.
            foreach (Operacja op in mOperacjePodstawowe)
            {
                op.tCzasTrwaniaJednostkowy = 0f;
                foreach (ElementOperacji elem in op.Elementy)
                {
                    Task czynn = GetCzynnosc(elem.Nazwa);
                    // Elements naming a missing task are silently left out of the sum.
                    if (czynn != null)  op.tCzasTrwaniaJednostkowy += elem.CzasTrwania;
                }
            }
            // ALGORYTM Określenie dnia pracy poprzez tworzenie listy czynności danej części ciała
            float CZ = 0f;

            // iterowanie po operacjach głównych
            foreach (Operacja opg in mOperacjeGlowne)
            {
                // ta flaga oznacza że operacja została właśnie przetworzona i następna czynność 
                // będzie pierwsza w swojej przetwarzanej klasie 
                bool pierwszaCzynnoscOperacjiGlownej = true;
                // Per-main-operation counters restart here. The integrated copy created next
                // collects this main operation's figures for the report without touching opg's own
                // accumulators.
                opg.tLiczbaWystapien = 0;
                // A new integrated operation is made for each main operation on every run; entries
                // point to it, and it later becomes a row of the main-operation ranking.
                Operacja operacjaGlownaZintegrowana = new Operacja();
                opg.tdLiczbaCzynnosciOperacji = 0;
                opg.tMLPojedynczejOperacji = 0f;
                // Cleared here and again per element, so no entry from a previous main operation
                // can absorb the first task of this one.
                czynnoscCzescCialaPoprzedzajaca = null;
                foreach (ElementOperacji opgElement in opg.Elementy)
                {
                    // True until the first entry of this basic-operation element is created; it is
                    // stored on that entry and read by InitKopiujOperacjaGlowna.
                    bool pierwszaCzynnoscOperacjiPodstawowej = true;
                    // The main-operation element names a basic operation; if the name does not
                    // resolve, the whole element is skipped.
                    Operacja opp = GetOperacjaPodstawowa(opgElement.Nazwa);
                    if (opp != null) opp.tdLiczbaCzynnosciOperacji = 0;
                    // Counts entries created for this basic-operation element. The second entry is
                    // where the main operation's task count first grows.
                    int liczbaOperacjiDlaOpp = 0;                
                    czynnoscCzescCialaPoprzedzajaca = null;
                    if (opp != null) // jesli znaleziono operacje podstawowa
                    {
                        // A fresh copy for each element occurrence. If the same basic operation
                        // appears twice in one main operation, or in two main operations, each
                        // occurrence keeps its own totals and becomes its own report row.
                        Operacja operacjaPodstawowaOperacjiGlownej = new Operacja(); // to w oparciu o nia stworzona operacja bedzie na liste operacji
                        // Occurrences add up across every main operation that uses this basic
                        // operation. Example: main repetitions 3 and element repetitions 4 add 12.
                        // They are added even when none of its elements later produces an entry.
                        opp.tLiczbaWystapien += opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen;

                        // iterowanie po elementach operacji podstawowych czyli  operacjach
                        foreach (ElementOperacji oppElement in opp.Elementy)
                        {
                            // Each basic-operation element names a task. Unresolved names
                            // contribute nothing to durations, loads or entries.
                            Task czynn = GetCzynnosc(oppElement.Nazwa);
                            if (czynn != null)
                            {
                                // Elements with zero duration or zero repetitions create no entry
                                // and add no time. Elements just added by
                                // AddElementOperacjiPodstawowej or AddElementOperacjiGlownej start
                                // that way.
                                if (opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen * oppElement.CzasTrwania > 0f)
                                {
                                    // Day duration of this task occurrence. Example: main
                                    // repetitions 2, element repetitions 3 and a task element of
                                    // 1.5 s give 9 s.
                                    float czasTrwaniaCalkowity = opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen * oppElement.CzasTrwania;
                                    // CZ counts every repetition, so it is the length of the whole
                                    // day rather than of one cycle; it becomes CT after the
                                    // passes.
                                    CZ += czasTrwaniaCalkowity;

                                    // Totals on the model basic operation are summed over every
                                    // main operation that uses it.
                                    opp.tLacznyCzasTrwania += czasTrwaniaCalkowity;
                                    // Load is accumulated as tRF times duration. Dividing such a
                                    // sum by the summed duration later gives the time-weighted
                                    // average unit load.
                                    opp.tML += czynn.tRF * czasTrwaniaCalkowity;
                                    // The model main operation's duration and load sums are later
                                    // copied into each of its entries as
                                    // mCzasTrwaniaOperacjiGlownej and mObciazenieOperacjiGlownej.
                                    opg.tLacznyCzasTrwania += czasTrwaniaCalkowity;
                                    opg.tML += czynn.tRF * czasTrwaniaCalkowity;
                                    // The task's day duration is summed over all its occurrences
                                    // in all operations.
                                    czynn.tLacznyCzasTrwania += czasTrwaniaCalkowity;
                                    opg.LiczbaPowtorzen = opg.LiczbaPowtorzen;
                                    opp.LiczbaPowtorzen = opgElement.LiczbaPowtorzen;
                                    opp.LiczbaPowtorzenWGlownej = opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen;
                                    // Unit duration of the main operation counts basic repetitions
                                    // but not main repetitions, so it describes one pass of the
                                    // main operation.
                                    opg.tCzasTrwaniaJednostkowy += opgElement.LiczbaPowtorzen * oppElement.CzasTrwania;
                                    // The per-occurrence basic copy gets the same load and
                                    // duration sums, restricted to this element.
                                    operacjaPodstawowaOperacjiGlownej.tML += czynn.tRF * czasTrwaniaCalkowity;
                                    operacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania += czasTrwaniaCalkowity;
                                    // One pass of the basic operation without repetitions; later
                                    // passes multiply it by repetition counts when a whole
                                    // operation folds into one entry.
                                    operacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen += oppElement.CzasTrwania;
                                    operacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji += czynn.tRF * oppElement.CzasTrwania;
                                    // The copies also record their share of the day duration.
                                    operacjaPodstawowaOperacjiGlownej.CzasTrwaniaDniaPracy += czasTrwaniaCalkowity;
                                    operacjaPodstawowaOperacjiGlownej.LiczbaPowtorzen = opgElement.LiczbaPowtorzen;

                                    // The integrated main copy collects this main operation's
                                    // figures across all of its elements.
                                    operacjaGlownaZintegrowana.tML += czynn.tRF * czasTrwaniaCalkowity;
                                    operacjaGlownaZintegrowana.tLacznyCzasTrwania += czasTrwaniaCalkowity;
                                    // For the integrated copy, one pass of the main operation
                                    // counts basic repetitions: element duration times basic
                                    // repetitions.
                                    operacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen += oppElement.CzasTrwania * opgElement.LiczbaPowtorzen;
                                    operacjaGlownaZintegrowana.tMLPojedynczejOperacji += czynn.tRF * oppElement.CzasTrwania * opgElement.LiczbaPowtorzen;
                                    operacjaGlownaZintegrowana.CzasTrwaniaDniaPracy += czasTrwaniaCalkowity;                                    
                                    operacjaGlownaZintegrowana.LiczbaPowtorzen = opg.LiczbaPowtorzen;

                                    operacjaPodstawowaOperacjiGlownej.LiczbaPowtorzenWGlownej = opp.LiczbaPowtorzenWGlownej;
                                    // No open entry exists yet for this basic-operation element,
                                    // so this task starts one.
                                    if (czynnoscCzescCialaPoprzedzajaca == null)
                                    {
                                        // The new entry links the task, the model operations and
                                        // the two per-run copies, so later passes can update
                                        // operation figures through any entry.
                                        czynnoscCzescCialaPoprzedzajaca = new CzynnoscCzescCiala();
                                        czynnoscCzescCialaPoprzedzajaca.mCzynnosc = czynn;
                                        czynnoscCzescCialaPoprzedzajaca.mOperacjaGlowna = opg;
                                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowa = opp;

                                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej = operacjaPodstawowaOperacjiGlownej;
                                        czynnoscCzescCialaPoprzedzajaca.mOperacjaGlownaZintegrowana = operacjaGlownaZintegrowana;
                                        // mLiczbaPowtorzen is the product of main and basic
                                        // repetitions, i.e. how often this task runs in the day.
                                        czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzen = opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen;
                                        // At creation the entry's duration equals the occurrence's
                                        // day duration; merges add to both fields.
                                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwania = opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen * oppElement.CzasTrwania;
                                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaCalkowity = czasTrwaniaCalkowity;
                                        
                                        // Main and basic repetition counts are kept separately so
                                        // later passes can fold each one into the durations on its
                                        // own.
                                        czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpG = opg.LiczbaPowtorzen;
                                        czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpP = opgElement.LiczbaPowtorzen;
                                        // Only the opening entry of a main operation gets the
                                        // main-operation first flag. Entries created when a run
                                        // splits set neither flag.
                                        czynnoscCzescCialaPoprzedzajaca.mPierwszaCzynnoscOperacjiGlownej = pierwszaCzynnoscOperacjiGlownej;
                                        czynnoscCzescCialaPoprzedzajaca.mPierwszaCzynnoscOperacjiPodstawowej = pierwszaCzynnoscOperacjiPodstawowej;
                                        
                                        // The first entry counts 1 both locally and on the model
                                        // basic operation; the main operation's count is not
                                        // raised until a split happens.
                                        liczbaOperacjiDlaOpp = 1;
        
                                        opp.tdLiczbaCzynnosciOperacji = 1;
                                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = opp.tdLiczbaCzynnosciOperacji;
                                        // Entry name is the element name under which the task was
                                        // found.
                                        czynnoscCzescCialaPoprzedzajaca.Nazwa = oppElement.Nazwa;
                                        czynnoscCzescCialaPoprzedzajaca.mCzynnosc.Nazwa = czynn.Nazwa;
                                        czynnoscCzescCialaPoprzedzajaca.mCzynnosc.tRF = czynn.tRF;

                                        // Each entry keeps the list of source tasks merged into
                                        // it. Its Count is later reported as the number of
                                        // combined tasks.
                                        CzynnoscOperacji czynnoscOperacji = new CzynnoscOperacji();
                                        czynnoscOperacji.mCzynnosc = czynn;
                                        czynnoscOperacji.mOperacjaGlowna = opg;
                                        czynnoscOperacji.mOperacjaPodstawowa = opp;
                                        czynnoscCzescCialaPoprzedzajaca.mCzynnosciPolaczone.Add(czynnoscOperacji);

                                        // After the first entry neither first-flag is passed on.
                                        // Only the opening entry of a main operation and the
                                        // opening entry of each basic-operation element carry
                                        // them.
                                        pierwszaCzynnoscOperacjiGlownej = false;
                                        pierwszaCzynnoscOperacjiPodstawowej = false;
                                        // Unit and no-repetition durations start as one pass of
                                        // this task; merges add further passes.
                                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaCzynnosciJednostkowy = oppElement.CzasTrwania;
                                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaBezPowtorzen = oppElement.CzasTrwania;
         
                                        // Load of one pass: tRF times unit duration. Example: tRF
                                        // 0.4 and 2.5 s give 1.0.
                                        czynnoscCzescCialaPoprzedzajaca.mMLPojedynczejOperacji = czynn.tRF * oppElement.CzasTrwania;


                                        // Dodanie katów do listy czynnosci
                                        czynnoscCzescCialaPoprzedzajaca.TSzyjaQ1 = czynn.Katy.SzyjaQ1;
                                        // The posture snapshot lets the entry be displayed without
                                        // reading back the task.
                                        czynnoscCzescCialaPoprzedzajaca.TSzyjaQ2 = czynn.Katy.SzyjaQ2;
                                        czynnoscCzescCialaPoprzedzajaca.TSzyjaQ3 = czynn.Katy.SzyjaQ3;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ1L = czynn.Katy.GornaQ1L;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ1P = czynn.Katy.GornaQ1P;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ2L = czynn.Katy.GornaQ2L;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ2P = czynn.Katy.GornaQ2P;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ3L = czynn.Katy.GornaQ3L;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ3P = czynn.Katy.GornaQ3P;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ4L = czynn.Katy.GornaQ4L;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ4P = czynn.Katy.GornaQ4P;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ5L = czynn.Katy.GornaQ5L;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ5P = czynn.Katy.GornaQ5P;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ6L = czynn.Katy.GornaQ6L;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ6P = czynn.Katy.GornaQ6P;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ7L = czynn.Katy.GornaQ7L;
                                        czynnoscCzescCialaPoprzedzajaca.TGornaQ7P = czynn.Katy.GornaQ7P;
                                        czynnoscCzescCialaPoprzedzajaca.TLedzwiowaQ1 = czynn.Katy.LedzwiowaQ1;
                                        czynnoscCzescCialaPoprzedzajaca.TLedzwiowaQ2 = czynn.Katy.LedzwiowaQ2;
                                        czynnoscCzescCialaPoprzedzajaca.TLedzwiowaQ3 = czynn.Katy.LedzwiowaQ3;
                                        czynnoscCzescCialaPoprzedzajaca.TDolnaQ1L = czynn.Katy.DolnaQ1L;
                                        czynnoscCzescCialaPoprzedzajaca.TDolnaQ1P = czynn.Katy.DolnaQ1P;
                                        czynnoscCzescCialaPoprzedzajaca.TDolnaQ2L = czynn.Katy.DolnaQ2L;
                                        czynnoscCzescCialaPoprzedzajaca.TDolnaQ2P = czynn.Katy.DolnaQ2P;
                                        czynnoscCzescCialaPoprzedzajaca.TDolnaQ3P = czynn.Katy.DolnaQ3P;
                                        czynnoscCzescCialaPoprzedzajaca.TDolnaQ3L = czynn.Katy.DolnaQ3L;                                        
                                        czynnoscCzescCialaPoprzedzajaca.TPozycjaCiala = czynn.Katy.PozycjaCiala;
                                        czynnoscCzescCialaPoprzedzajaca.TPodparcieGornaLewa = czynn.Katy.PozycjaCiala;
                                        czynnoscCzescCialaPoprzedzajaca.TPodparcieGornaPrawa = czynn.Katy.PozycjaCiala;

                                        // Added at once. Later merges change this same object
                                        // through czynnoscCzescCialaPoprzedzajaca, so the list
                                        // sees those changes.
                                        mCzynnosciCzescCiala.Add(czynnoscCzescCialaPoprzedzajaca);
                                    }
                                    else
                                    {
                                        // Each following task is compared with the task that
                                        // opened the entry, not with the most recently merged one.
                                        // A run therefore stays within the angle match and within
                                        // 5% of the unit load of its first task.
                                        if (CzescCialaNowaCzynnosc(czynnoscCzescCialaPoprzedzajaca.mCzynnosc, czynn, czescCiala))
                                        {
                                            // A split means this basic-operation element yields
                                            // more than one entry. The closing entry loses the
                                            // flag and the new one never gets it, so only entries
                                            // of single-entry basic operations can still carry it
                                            // into the next pass.
                                            czynnoscCzescCialaPoprzedzajaca.mWszystkieCzynnosciOperacji = false;
                                            // inicjowanie najnowszej czynności
                                            czynnoscCzescCialaPoprzedzajaca = new CzynnoscCzescCiala();
                                            // The same flag is cleared on every entry created
                                            // after a split.
                                            czynnoscCzescCialaPoprzedzajaca.mWszystkieCzynnosciOperacji = false;
                                            czynnoscCzescCialaPoprzedzajaca.mCzynnosc = czynn;
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaGlowna = opg;
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowa = opp;
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej = operacjaPodstawowaOperacjiGlownej;
                                            // Split entries share the basic and integrated copies
                                            // of the first entry, so totals kept on those copies
                                            // are per element occurrence, not per entry.
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaGlownaZintegrowana = operacjaGlownaZintegrowana;
                                         
                                            czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzen = opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen;
                                            czynnoscCzescCialaPoprzedzajaca.mCzasTrwania = opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen * oppElement.CzasTrwania;
                                            // As in the first branch, duration and day total start
                                            // equal for a new entry.
                                            czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaCalkowity = czasTrwaniaCalkowity;
                                            
                                            czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpG = opg.LiczbaPowtorzen;
                                            czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpP = opgElement.LiczbaPowtorzen;
                                            // A split entry starts its one-pass values from this
                                            // task alone.
                                            czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaCzynnosciJednostkowy = oppElement.CzasTrwania;
                                            czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaBezPowtorzen = oppElement.CzasTrwania;
                                            
                                            czynnoscCzescCialaPoprzedzajaca.mMLPojedynczejOperacji = czynn.tRF * oppElement.CzasTrwania;

                                            czynnoscCzescCialaPoprzedzajaca.Nazwa = oppElement.Nazwa;
                                            czynnoscCzescCialaPoprzedzajaca.mCzynnosc.tRF = czynn.tRF;

                                            // The local counter and the model basic operation both
                                            // count entries: 2 after the first split, 3 after the
                                            // second.
                                            liczbaOperacjiDlaOpp++;
                                            opp.tdLiczbaCzynnosciOperacji = opp.tdLiczbaCzynnosciOperacji + 1;
                                            // Example for a basic operation with element
                                            // repetitions 4 that splits into three entries. The
                                            // second entry adds 2 × 4 to the main operation's
                                            // count, covering the first and second entries, and
                                            // the third adds 4, giving 12 = 3 entries × 4
                                            // repetitions. A basic operation that never splits
                                            // adds nothing here; the next pass adds 1 for it.
                                            if (liczbaOperacjiDlaOpp == 2)
                                                opg.tdLiczbaCzynnosciOperacji = opg.tdLiczbaCzynnosciOperacji + 2*opgElement.LiczbaPowtorzen;
                                            else 
                                                opg.tdLiczbaCzynnosciOperacji = opg.tdLiczbaCzynnosciOperacji + opgElement.LiczbaPowtorzen;
                                            // The basic copy and the integrated main copy carry
                                            // the running counts, which later serve as N in the
                                            // exposure formulas.
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = opp.tdLiczbaCzynnosciOperacji;
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji = opg.tdLiczbaCzynnosciOperacji;

                                            // Each entry records the source task that opened it.
                                            CzynnoscOperacji czynnoscOperacji = new CzynnoscOperacji();
                                            czynnoscOperacji.mCzynnosc = czynn;
                                            czynnoscOperacji.mOperacjaGlowna = opg;
                                            czynnoscOperacji.mOperacjaPodstawowa = opp;
                                            czynnoscCzescCialaPoprzedzajaca.mCzynnosciPolaczone.Add(czynnoscOperacji);

                                            czynnoscCzescCialaPoprzedzajaca.TSzyjaQ1 = czynn.Katy.SzyjaQ1;
                                            czynnoscCzescCialaPoprzedzajaca.TSzyjaQ2 = czynn.Katy.SzyjaQ2;
                                            czynnoscCzescCialaPoprzedzajaca.TSzyjaQ3 = czynn.Katy.SzyjaQ3;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ1L = czynn.Katy.GornaQ1L;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ1P = czynn.Katy.GornaQ1P;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ2L = czynn.Katy.GornaQ2L;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ2P = czynn.Katy.GornaQ2P;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ3L = czynn.Katy.GornaQ3L;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ3P = czynn.Katy.GornaQ3P;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ4L = czynn.Katy.GornaQ4L;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ4P = czynn.Katy.GornaQ4P;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ5L = czynn.Katy.GornaQ5L;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ5P = czynn.Katy.GornaQ5P;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ6L = czynn.Katy.GornaQ6L;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ6P = czynn.Katy.GornaQ6P;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ7L = czynn.Katy.GornaQ7L;
                                            czynnoscCzescCialaPoprzedzajaca.TGornaQ7P = czynn.Katy.GornaQ7P;
                                            czynnoscCzescCialaPoprzedzajaca.TLedzwiowaQ1 = czynn.Katy.LedzwiowaQ1;
                                            czynnoscCzescCialaPoprzedzajaca.TLedzwiowaQ2 = czynn.Katy.LedzwiowaQ2;
                                            czynnoscCzescCialaPoprzedzajaca.TLedzwiowaQ3 = czynn.Katy.LedzwiowaQ3;
                                            czynnoscCzescCialaPoprzedzajaca.TDolnaQ1L = czynn.Katy.DolnaQ1L;
                                            czynnoscCzescCialaPoprzedzajaca.TDolnaQ1P = czynn.Katy.DolnaQ1P;
                                            czynnoscCzescCialaPoprzedzajaca.TDolnaQ2L = czynn.Katy.DolnaQ2L;
                                            czynnoscCzescCialaPoprzedzajaca.TDolnaQ2P = czynn.Katy.DolnaQ2P;
                                            czynnoscCzescCialaPoprzedzajaca.TDolnaQ3P = czynn.Katy.DolnaQ3P;
                                            czynnoscCzescCialaPoprzedzajaca.TDolnaQ3L = czynn.Katy.DolnaQ3L;
                                            czynnoscCzescCialaPoprzedzajaca.TPozycjaCiala = czynn.Katy.PozycjaCiala;
                                            czynnoscCzescCialaPoprzedzajaca.TPodparcieGornaLewa = czynn.Katy.PozycjaCiala;
                                            czynnoscCzescCialaPoprzedzajaca.TPodparcieGornaPrawa = czynn.Katy.PozycjaCiala;

                                            mCzynnosciCzescCiala.Add(czynnoscCzescCialaPoprzedzajaca);
                                        }
                                        else
                                        {
                                            // modyfikowanie wczesniej przygotowanej czynnosci
                                            // zmiana parametrów
                                            czynnoscCzescCialaPoprzedzajaca.mCzasTrwania += opg.LiczbaPowtorzen * opgElement.LiczbaPowtorzen * oppElement.CzasTrwania;
                                            // A merge sums day durations and one-pass durations
                                            // and loads. The entry's task, repetition product and
                                            // posture angles stay those of the task that opened
                                            // it.
                                            czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaCalkowity += czasTrwaniaCalkowity;                                            
                                            czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaBezPowtorzen += oppElement.CzasTrwania;
                                            // One-pass load grows by this task's tRF times its
                                            // unit duration, so the entry's load stays
                                            // time-weighted over the tasks merged into it.
                                            czynnoscCzescCialaPoprzedzajaca.mMLPojedynczejOperacji += czynn.tRF * oppElement.CzasTrwania;
                                            
                                            opp.tdLiczbaCzynnosciOperacji = opp.tdLiczbaCzynnosciOperacji;
                                            opg.tdLiczbaCzynnosciOperacji = opg.tdLiczbaCzynnosciOperacji;
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = opp.tdLiczbaCzynnosciOperacji;                                            
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji = czynnoscCzescCialaPoprzedzajaca.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji;

                                            // Repetition counts are refreshed from the current
                                            // element. They equal the opening values because
                                            // merging stays within one element.
                                            czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpG = opg.LiczbaPowtorzen;
                                            czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpP = opgElement.LiczbaPowtorzen;
                                            opg.LiczbaPowtorzen = opg.LiczbaPowtorzen;
                                            opp.LiczbaPowtorzen = opgElement.LiczbaPowtorzen;

                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej = operacjaPodstawowaOperacjiGlownej;
                                            czynnoscCzescCialaPoprzedzajaca.mOperacjaGlownaZintegrowana = operacjaGlownaZintegrowana;

                                            CzynnoscOperacji czynnoscOperacji = new CzynnoscOperacji();
                                            czynnoscOperacji.mCzynnosc = czynn;
                                            czynnoscOperacji.mOperacjaGlowna = opg;
                                            czynnoscOperacji.mOperacjaPodstawowa = opp;
                                            // The merged source task is still recorded, so the
                                            // combined-task count grows with each merge.
                                            czynnoscCzescCialaPoprzedzajaca.mCzynnosciPolaczone.Add(czynnoscOperacji);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Second pass: fold the repetitions of single-entry basic operations into their
            // entries, and merge neighbouring such entries of the same main operation. The old
            // list is walked while a new one is built, so the list being iterated is never
            // modified.
            List<CzynnoscCzescCiala> nowaLista = mCzynnosciCzescCiala;
            mCzynnosciCzescCiala = new List<CzynnoscCzescCiala>();
            // The merge target for the next entry; it only advances when an entry is kept.
            CzynnoscCzescCiala poprzedniaCzynnosc = null;

            foreach (CzynnoscCzescCiala czynnoscCzescCiala in nowaLista)
            {
                // An entry that covers a whole basic operation absorbs the basic repetition count:
                // one-pass duration and load are multiplied by it and the count drops to 1.
                // Example: 2.5 s with 4 repetitions becomes 10 s with 1. The day total, one-pass ×
                // basic × main, stays 10 s × main repetitions.
                if (czynnoscCzescCiala.mWszystkieCzynnosciOperacji)
                {
                    czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen *= czynnoscCzescCiala.mLiczbaPowtorzenOpP;
                    czynnoscCzescCiala.mMLPojedynczejOperacji *= czynnoscCzescCiala.mLiczbaPowtorzenOpP;
                    czynnoscCzescCiala.mLiczbaPowtorzenOpP = 1;
                    czynnoscCzescCiala.mLiczbaPowtorzenOpG = czynnoscCzescCiala.mLiczbaPowtorzenOpG;
                    // With basic repetitions folded in, the entry's occurrence count is just the
                    // main repetition count.
                    czynnoscCzescCiala.mLiczbaPowtorzen = czynnoscCzescCiala.mLiczbaPowtorzenOpG;
                    // The basic copy's one-pass values are overwritten with the entry's folded
                    // figures. Only whole-basic-operation entries reach this, so copy and entry
                    // describe the same span.
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen = czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen;
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji =  czynnoscCzescCiala.mMLPojedynczejOperacji;
                    // The basic copy now counts one task and the integrated main operation gains
                    // one, matching the +2 then +1 scheme used for split basic operations.
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = 1;
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji + 1;                   
                }

                // dodanieNowej decides whether this entry becomes the merge target for the next
                // one. A merged entry never does, so a chain of matching entries all folds into
                // the first.
                bool dodanieNowej = true;
                // The first entry is always kept and becomes the first merge target.
                if (poprzedniaCzynnosc == null) mCzynnosciCzescCiala.Add(czynnoscCzescCiala);
                else
                {
                    bool dodajNowa = true;
                    // Only two whole-basic-operation entries of the same main operation, with
                    // unchanged posture and unit load, are merged.
                    if (poprzedniaCzynnosc.mWszystkieCzynnosciOperacji && czynnoscCzescCiala.mWszystkieCzynnosciOperacji)
                    {
                        if (poprzedniaCzynnosc.mOperacjaGlowna == czynnoscCzescCiala.mOperacjaGlowna)
                        {
                            if (!CzescCialaNowaCzynnosc(poprzedniaCzynnosc.mCzynnosc, czynnoscCzescCiala.mCzynnosc, czescCiala))
                            {
                                dodajNowa = false;
                                dodanieNowej = false;

                                // The survivor absorbs the later entry's day duration and day
                                // total.
                                poprzedniaCzynnosc.mCzasTrwania += czynnoscCzescCiala.mCzasTrwania;
                                poprzedniaCzynnosc.mCzasTrwaniaCalkowity += czynnoscCzescCiala.mCzasTrwaniaCalkowity;

                                // Totals of the absorbed entry's basic copy are added to the
                                // survivor's copy; the two copies come from different
                                // basic-operation elements.
                                poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania;
                                poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tML += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tML;
                                
                                // Folded one-pass durations and loads add, so the survivor now
                                // spans both basic operations.
                                poprzedniaCzynnosc.mCzasTrwaniaBezPowtorzen += czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen;
                                poprzedniaCzynnosc.mMLPojedynczejOperacji += czynnoscCzescCiala.mMLPojedynczejOperacji;

                                // Both entries belong to the same main operation and have basic
                                // repetitions folded to 1, so copying the later entry's counts
                                // leaves the values as they were.
                                poprzedniaCzynnosc.mLiczbaPowtorzenOpG = czynnoscCzescCiala.mLiczbaPowtorzenOpG;
                                poprzedniaCzynnosc.mLiczbaPowtorzenOpP = czynnoscCzescCiala.mLiczbaPowtorzenOpP;

                                // One-pass figures of the basic copies add as well, and the merged
                                // copy counts as one task.
                                poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen;
                                poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji;                                
                                poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = 1;
                                // Two entries became one, so the integrated main operation's task
                                // count loses the 1 that the absorbed entry added above.
                                poprzedniaCzynnosc.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji = poprzedniaCzynnosc.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji - 1;

                                // Source tasks of the absorbed entry move to the survivor so its
                                // combined-task count stays complete.
                                foreach (CzynnoscOperacji czynnoscOperacji in czynnoscCzescCiala.mCzynnosciPolaczone) poprzedniaCzynnosc.mCzynnosciPolaczone.Add(czynnoscOperacji);
                            }
                        }
                    }

                    // Entries that could not merge are kept in order.
                    if (dodajNowa) mCzynnosciCzescCiala.Add(czynnoscCzescCiala);
                }

                if (dodanieNowej) poprzedniaCzynnosc = czynnoscCzescCiala;
            }


            // *** Tworzenie listy operacji glównych

            poprzedniaCzynnosc = null;
            CzynnoscCzescCiala poprzedniaCzynnoscPP = null;
            // Third pass only marks entries. Each entry takes its main operation's day totals.
            // mWszystkieCzynnosciOperacjiGlownej stays true only when no neighbour shares the main
            // operation. Entries of one main operation sit next to each other because the list was
            // built main operation by main operation.
            foreach (CzynnoscCzescCiala czynnoscCzescCiala in mCzynnosciCzescCiala)
            {
                // Day totals of the model main operation are copied, so that merging across main
                // operations in the next pass can add them up.
                czynnoscCzescCiala.mCzasTrwaniaOperacjiGlownej = czynnoscCzescCiala.mOperacjaGlowna.tLacznyCzasTrwania;
                czynnoscCzescCiala.mObciazenieOperacjiGlownej = czynnoscCzescCiala.mOperacjaGlowna.tML;

                // Every entry starts flagged; a neighbour with the same main operation clears the
                // flag on both.
                czynnoscCzescCiala.mWszystkieCzynnosciOperacjiGlownej = true;
                if (poprzedniaCzynnosc != null)
                {
                    if (poprzedniaCzynnosc.mOperacjaGlowna == czynnoscCzescCiala.mOperacjaGlowna)
                    {
                        poprzedniaCzynnosc.mWszystkieCzynnosciOperacjiGlownej = false;
                        czynnoscCzescCiala.mWszystkieCzynnosciOperacjiGlownej = false;
                    }

                    if (poprzedniaCzynnoscPP != null)
                    {
                        if (poprzedniaCzynnosc.mOperacjaGlowna == poprzedniaCzynnoscPP.mOperacjaGlowna)
                        {
                            poprzedniaCzynnosc.mWszystkieCzynnosciOperacjiGlownej = false;
                            poprzedniaCzynnoscPP.mWszystkieCzynnosciOperacjiGlownej = false;
                        }
                    }
                }
                
                // The window advances by one entry; PP is the entry before the previous one.
                poprzedniaCzynnoscPP = poprzedniaCzynnosc;
                poprzedniaCzynnosc = czynnoscCzescCiala;
            }


            // Fourth pass: entries that cover a whole main operation fold in the main repetition
            // count. Neighbouring such entries then merge, now across different main operations,
            // when posture and unit load match.
            nowaLista = mCzynnosciCzescCiala;
            mCzynnosciCzescCiala = new List<CzynnoscCzescCiala>();
            poprzedniaCzynnosc = null;

            foreach (CzynnoscCzescCiala czynnoscCzescCiala in nowaLista)
            {
                // Example: 12 s per pass with main repetitions 5 becomes 60 s with repetitions 1.
                // The basic and integrated copies take the scaled one-pass values, and both count
                // one task.
                if (czynnoscCzescCiala.mWszystkieCzynnosciOperacjiGlownej)
                {
                    czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen *= czynnoscCzescCiala.mLiczbaPowtorzenOpG;
                    czynnoscCzescCiala.mMLPojedynczejOperacji *= czynnoscCzescCiala.mLiczbaPowtorzenOpG;

                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen = czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen;
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen = czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen;
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji = czynnoscCzescCiala.mMLPojedynczejOperacji;
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tMLPojedynczejOperacji = czynnoscCzescCiala.mMLPojedynczejOperacji;
                    czynnoscCzescCiala.mLiczbaPowtorzenOpP = 1;
                    // All repetition counts become 1, so the day duration later computed as
                    // one-pass × basic × main equals the folded figure.
                    czynnoscCzescCiala.mLiczbaPowtorzen = 1;
                    czynnoscCzescCiala.mLiczbaPowtorzenOpG = 1;
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = 1;
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji = 1;                    
                }

                bool dodanieNowej = true;
                if (poprzedniaCzynnosc == null) mCzynnosciCzescCiala.Add(czynnoscCzescCiala);
                else
                {
                    bool dodajNowa = true;
                    // Unlike the second pass, the entries may belong to different main operations.
                    // The only conditions are that both cover a whole main operation and that
                    // posture and unit load match.
                    if (poprzedniaCzynnosc.mWszystkieCzynnosciOperacjiGlownej && czynnoscCzescCiala.mWszystkieCzynnosciOperacjiGlownej)
                    {
                        if (!CzescCialaNowaCzynnosc(poprzedniaCzynnosc.mCzynnosc, czynnoscCzescCiala.mCzynnosc, czescCiala))
                        {
                            dodajNowa = false;
                            dodanieNowej = false;

                            // The survivor takes the absorbed entry's day duration and day total.
                            poprzedniaCzynnosc.mCzasTrwania += czynnoscCzescCiala.mCzasTrwania;
                            poprzedniaCzynnosc.mCzasTrwaniaCalkowity += czynnoscCzescCiala.mCzasTrwaniaCalkowity;

                            poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania;
                            poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tML += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tML;

                            // Source tasks move to the survivor, as in the second pass.
                            foreach (CzynnoscOperacji czynnoscOperacji in czynnoscCzescCiala.mCzynnosciPolaczone) poprzedniaCzynnosc.mCzynnosciPolaczone.Add(czynnoscOperacji);

                            // Main-operation duration and load sums add, so the survivor's average
                            // load spans both main operations.
                            poprzedniaCzynnosc.mCzasTrwaniaOperacjiGlownej += czynnoscCzescCiala.mCzasTrwaniaOperacjiGlownej;
                            poprzedniaCzynnosc.mObciazenieOperacjiGlownej += czynnoscCzescCiala.mObciazenieOperacjiGlownej;

                            poprzedniaCzynnosc.mCzasTrwaniaBezPowtorzen += czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen;
                            // Both copy levels are summed, since entries from different main
                            // operations have different copies.
                            poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen;
                            poprzedniaCzynnosc.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen += czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen;

                            poprzedniaCzynnosc.mMLPojedynczejOperacji += czynnoscCzescCiala.mMLPojedynczejOperacji;
                            poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji += czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji;
                            poprzedniaCzynnosc.mOperacjaGlownaZintegrowana.tMLPojedynczejOperacji += czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tMLPojedynczejOperacji;
                                                     
                            // After the merge the survivor counts as a single task with single
                            // repetitions.
                            poprzedniaCzynnosc.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = 1;
                            poprzedniaCzynnosc.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji = 1;
                            poprzedniaCzynnosc.mLiczbaPowtorzenOpP = 1;
                            poprzedniaCzynnosc.mLiczbaPowtorzenOpG = 1;
                        }
                    }

                    if (dodajNowa) mCzynnosciCzescCiala.Add(czynnoscCzescCiala);
                }

                // As before, only kept entries become merge targets, so runs fold into their first
                // entry.
                if (dodanieNowej) poprzedniaCzynnosc = czynnoscCzescCiala;
            }

            // Frequency ranking for the report: entries with the same task name are combined,
            // summing occurrences and day duration. The rows are new Task objects, so the model
            // tasks stay unchanged.
            List<Task> czynnosciPosortowane = new List<Task>();
            List<Task> czynnosciPosortowaneRF = new List<Task>();
            foreach (CzynnoscCzescCiala czynnoscCzescCiala in mCzynnosciCzescCiala)
            {
                Task czyn = new Task();
                czyn.Nazwa = czynnoscCzescCiala.mCzynnosc.Nazwa;
                czyn.tLiczbaWystapien = czynnoscCzescCiala.mLiczbaPowtorzen;
                czyn.tRF = czynnoscCzescCiala.mCzynnosc.tRF;
                // Day duration of the entry. Example: 10 s one-pass, basic repetitions 1 and main
                // repetitions 3 give 30 s.
                czyn.tLacznyCzasTrwania = czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen * czynnoscCzescCiala.mLiczbaPowtorzenOpP * czynnoscCzescCiala.mLiczbaPowtorzenOpG;
                // Number of source tasks merged into this entry, later shown as combined tasks.
                czyn.tLiczbaPolaczonychCzynnosci = czynnoscCzescCiala.mCzynnosciPolaczone.Count;

                bool nowyWpis = true;
                // Each row is compared with every collected row, not just the last, so a task that
                // recurs anywhere in the day pools into one row.
                foreach (Task czynn in czynnosciPosortowane)
                {
                    if (czynn.Nazwa.CompareTo(czyn.Nazwa) == 0)
                    {
                        nowyWpis = false;
                        // Occurrences and durations add; tRF and the combined count stay those of
                        // the first entry with that name.
                        czynn.tLiczbaWystapien += czyn.tLiczbaWystapien;
                        czynn.tLacznyCzasTrwania += czyn.tLacznyCzasTrwania;                        
                    }
                }

                if (nowyWpis) czynnosciPosortowane.Add(czyn);
            }
            // The unit-load list is filled before sorting because each Sortuj method empties the
            // list it is given.
            foreach (Task czynn in czynnosciPosortowane) czynnosciPosortowaneRF.Add(czynn);

            // The two lists are ordered by occurrences and by unit load, largest first.
            czynnosciPosortowane = SortujCzynnosci(czynnosciPosortowane);
            czynnosciPosortowaneRF = SortujCzynnosciRF(czynnosciPosortowaneRF);

            // Tworzenie listy operacji głównych
            List<Operacja> operacje = new List<Operacja>();
            // Reference of the last integrated operation added, used to detect where a run of
            // entries changes operation.
            Operacja last = null;
            // One integrated main operation is listed per run of consecutive entries sharing it.
            // Merged entries keep the integrated operation of their first entry.
            foreach (CzynnoscCzescCiala czynnoscCzescCiala in mCzynnosciCzescCiala)
            {
                if (czynnoscCzescCiala.mOperacjaGlownaZintegrowana != last)
                {
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.Nazwa = czynnoscCzescCiala.mOperacjaGlowna.Nazwa;
                    // Repetition count comes from the first entry of the run; after folding it is
                    // 1.
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tLiczbaWystapienOpG =czynnoscCzescCiala.mLiczbaPowtorzenOpG;
                    // The report's duration for a main operation is its one-pass duration after
                    // folding.
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tLacznyCzasTrwania = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen;
                    // Average load is the load sum divided by duration. Example: 6 over 40 s gives
                    // 0.15. Float division does not throw: a zero duration gives NaN or infinity.
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tML = czynnoscCzescCiala.mObciazenieOperacjiGlownej / czynnoscCzescCiala.mCzasTrwaniaOperacjiGlownej;
                    // TLop starts from the model main operation's stored value. The loop below
                    // recomputes it when that formula's denominator is nonzero.
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.TLop = czynnoscCzescCiala.mOperacjaGlowna.TLop;
                    
                    last = czynnoscCzescCiala.mOperacjaGlownaZintegrowana;
                    operacje.Add(czynnoscCzescCiala.mOperacjaGlownaZintegrowana);
                }
            }
            // Dla operacji głównych sortowanie list czynności
            Operacja lastOG = null;
            Task lastCzynnoscCzynnoscCzescCiala = null;
            // For each entry, the integrated main operation's task rows are updated and re-sorted
            // by occurrence. Its exposure index is then recomputed from one-pass duration, average
            // one-pass load and task count.
            foreach (CzynnoscCzescCiala czynnoscCzescCiala in mCzynnosciCzescCiala)
            {
                if (czynnoscCzescCiala.mOperacjaGlownaZintegrowana != lastOG)
                {
                    if (czynnoscCzescCiala.mCzynnosc != lastCzynnoscCzynnoscCzescCiala)
                    {
                        // A new Task used only as a report row; the shared model tasks stay
                        // unchanged.
                        Task czynnosc = new Task();
                        czynnosc.Nazwa = czynnoscCzescCiala.Nazwa;
                        czynnosc.tRF = czynnoscCzescCiala.mCzynnosc.tRF;
                        // Occurrences per main operation are counted in the entry's basic
                        // repetitions.
                        czynnosc.tLiczbaWystapienOpG = czynnoscCzescCiala.mLiczbaPowtorzenOpP;
                        
                        bool nowyWpis = true;
                        // Rows with equal names add their occurrence counts instead of adding a
                        // second row.
                        foreach(Task czynnoscZListy in czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG)
                        {
                            if (czynnoscZListy.Nazwa.CompareTo(czynnosc.Nazwa) == 0)
                            {
                                nowyWpis = false;
                                czynnoscZListy.tLiczbaWystapienOpG = czynnoscZListy.tLiczbaWystapienOpG + czynnosc.tLiczbaWystapienOpG;
                            }
                        }

                        lastCzynnoscCzynnoscCzescCiala = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.mCzynnosc;
                        if (nowyWpis) czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG.Add(czynnosc);
                    }
                    
                    // SortujCzynnosciOpG empties the list it receives and installs a new sorted
                    // list on the integrated operation.
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG = SortujCzynnosciOpG(czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG, czynnoscCzescCiala);
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.Nazwa = czynnoscCzescCiala.mOperacjaGlowna.Nazwa;
                    float podobienstwo = 0f;
                    // MLsr is the time-weighted average unit load of one pass. Float division: a
                    // zero duration gives NaN or infinity rather than an exception.
                    float MLsr = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tMLPojedynczejOperacji / czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen;
                    float CTopg = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen;
                    // N is the integrated operation's task count built up by the +2, +1 and -1
                    // steps in the earlier passes.
                    int N  = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji;                    
                    // Mean duration per task within one pass. Example: 40 s over N = 4 gives 10 s;
                    // N = 0 gives infinity.
                    float tempOpg = CTopg / N;
                    int lop1g = 0;
                    int lop2g = 0;
                    // lop1g and lop2g are the occurrence counts of the two most frequent task
                    // rows, or 0 when fewer rows exist.
                    if (czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG.Count > 0)
                        lop1g = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG[0].tLiczbaWystapienOpG;
                    else lop1g = 0;
                    if (czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG.Count > 1)
                        lop2g = czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG[1].tLiczbaWystapienOpG;
                    else lop2g = 0;
                    
                    // Denominator of the exposure formula. The same constants appear in the
                    // basic-operation and whole-day versions.
                    float tempg = 0.0002f * tempOpg * tempOpg + 12.12f * MLsr * tempOpg + MLsr;

                    // The similarity factor grows with how much of the operation the two most
                    // frequent tasks take up. For example, with 6 and 4 occurrences out of N = 10,
                    // podobienstwo = 1 + 0.5 × 10 / 10 = 1.5.
                    podobienstwo = 1f + 0.5f*(lop1g + lop2g) / N;                     
                    // Worked example with MLsr = 0.1, tempOpg = 10 s and podobienstwo = 1.5. tempg
                    // = 0.02 + 12.12 + 0.1 = 12.24, and the bracket is 0.15 × 13² + 280 + 20 =
                    // 325.35. Then 12 × 0.1 × 325.35 / 12.24 ≈ 31.90, so TLop = 0.021 × 1.5 × (23
                    // + 31.90) ≈ 1.73. A zero tempg leaves TLop unchanged.
                    if (tempg != 0f)  
                        czynnoscCzescCiala.mOperacjaGlownaZintegrowana.TLop = 0.021f * podobienstwo * (23f + 12f * MLsr * ((MLsr + 0.05f) * (tempOpg + 30 * MLsr) * (tempOpg + 30 * MLsr) + 280f * MLsr * tempOpg + 200 * MLsr) / tempg); 
                }
            }

            // Dla operacji podstawowych sortowanie list czynności
            List<Operacja> operacjePodstawowe = new List<Operacja>();
            // Same computation for each basic-operation copy, with N taken from its entry count;
            // the copies collect in operacjePodstawowe without duplicates.
            Operacja lastOP = null;
            Task lastCzynnoscOP = null;
            foreach (CzynnoscCzescCiala czynnoscCzescCiala in mCzynnosciCzescCiala)
            {
                if (czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej != lastOP)
                {
                    if (czynnoscCzescCiala.mCzynnosc != lastCzynnoscOP)
                    {
                        Task czynnosc = new Task();
                        czynnosc.Nazwa = czynnoscCzescCiala.Nazwa;
                        czynnosc.tRF = czynnoscCzescCiala.mCzynnosc.tRF;
                        // Each entry counts once toward its task row within the basic operation.
                        czynnosc.tLiczbaWystapienOpP = 1;
                      
                        bool nowyPomiar = true;
                        // Rows with the same name add up instead of being listed twice.
                        foreach(Task czynn in czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP)
                        {
                            if (czynn.Nazwa.CompareTo(czynnosc.Nazwa) == 0)
                            {
                                nowyPomiar = false;
                                czynn.tLiczbaWystapienOpP += czynnosc.tLiczbaWystapienOpP;
                            }
                        }

                        if (nowyPomiar) czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP.Add(czynnosc);
                    }

                    // The row list is replaced by a freshly sorted one, as for main operations.
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP = SortujCzynnosciOpP(czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP, czynnoscCzescCiala);
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.Nazwa = czynnoscCzescCiala.mOperacjaPodstawowa.Nazwa;
                    // NazwaGlownej lets the report name the main operation that this
                    // basic-operation copy belongs to.
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.NazwaGlownej = czynnoscCzescCiala.mOperacjaGlowna.Nazwa;
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tML = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tML;

                    float podobienstwo = 0f;
                    // Average unit load and mean task time of one pass, computed as for main
                    // operations. A zero duration or count gives NaN or infinity.
                    float MLsrOP = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tMLPojedynczejOperacji / czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen;
                    float CTOP = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen;
                    int NOP = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji;                    
                    float tempOpOP = CTOP / NOP;
                    // lop1 and lop2 are stored on the copy, as the counts of its two most frequent
                    // task rows, or 0 when missing.
                    if (czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP.Count > 0)
                        czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.lop1 = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP[0].tLiczbaWystapienOpP;
                    else czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.lop1 = 0;
                    if (czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP.Count > 1)
                        czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.lop2 = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP[1].tLiczbaWystapienOpP;
                    else czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.lop2 = 0;

                    float tempOP = 0.0002f * tempOpOP * tempOpOP + 12.12f * MLsrOP * tempOpOP + MLsrOP;
                    
                    // Same similarity factor as for main operations, using this copy's two most
                    // frequent rows and NOP.
                    podobienstwo = 1f + 0.5f * (czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.lop1 + czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.lop2) / NOP;
                    
                    // With two or more tasks the main-operation formula applies and tML becomes
                    // the average load. With one task, TLop is 0 and only the average load is
                    // kept.
                    if (NOP > 1)
                    {
                        if (tempOP != 0f) czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.TLop = 0.021f * podobienstwo * (23f + 12f * MLsrOP * ((MLsrOP + 0.05f) * (tempOpOP + 30 * MLsrOP) * (tempOpOP + 30 * MLsrOP) + 280f * MLsrOP * tempOpOP + 200 * MLsrOP) / tempOP);
                        czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tML = MLsrOP;
                    }
                    else
                    {
                        czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tML = MLsrOP;
                        czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.TLop = 0f;
                    }                    
                    // Contains compares references, so a basic copy is listed once even if many
                    // entries point to it.
                    if (!operacjePodstawowe.Contains(czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej)) operacjePodstawowe.Add(czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej);
                }
            }


            // The form's static result fields are zeroed here and set again below from the day
            // totals.
            IntergonForm.exposureIndexF = 0;
            IntergonForm.averagedLoadF = 0;
            IntergonForm.workTimeF = 0;
            IntergonForm.numberOfTasksF = 0;
            IntergonForm.variabilityF = 0;
            IntergonForm.similarityF = 0;

            // Day-level working values: ML sums load, T is the average load, LTL counts executed
            // tasks, mediumCT is mean time per task and Lop is the day index.
            float ML = 0f, T = 0f;
            int LTL = 0;
            int LiczbaWykonanychCzynnosci = 0;
            int lop2 = 0, lop1 = 0;
            float wskaznikPodobienstwa = 0f;
            float mianownik = 0f;
            float Lop = 0f;
            float mediumCT = 0f;

            // Each of the four ranking lists sorts its own copy, because sorting empties the
            // input; operacje and operacjePodstawowe stay intact.
            List<Operacja> operacjePodstawowePosortowaneML = new List<Operacja>();
            List<Operacja> operacjePodstawowePosortowaneTL = new List<Operacja>();
            List<Operacja> operacjeGlownePosortowaneML = new List<Operacja>();
            List<Operacja> operacjeGlownePosortowaneTL = new List<Operacja>();
            foreach (Operacja operacjaZListy in operacjePodstawowe) operacjePodstawowePosortowaneML.Add(operacjaZListy);
            foreach (Operacja operacjaZListy in operacjePodstawowe) operacjePodstawowePosortowaneTL.Add(operacjaZListy);
            // Basic operations are ranked by average load and by exposure index, and main
            // operations likewise.
            operacjePodstawowePosortowaneML = SortujOperacjeML(operacjePodstawowePosortowaneML);
            operacjePodstawowePosortowaneTL = SortujOperacjeTL(operacjePodstawowePosortowaneTL);
            foreach (Operacja operacjaZListy in operacje) operacjeGlownePosortowaneML.Add(operacjaZListy);
            foreach (Operacja operacjaZListy in operacje) operacjeGlownePosortowaneTL.Add(operacjaZListy);
            operacjeGlownePosortowaneTL = SortujOperacjeTL(operacjeGlownePosortowaneTL);
            operacjeGlownePosortowaneML = SortujOperacjeML(operacjeGlownePosortowaneML);
            // Occurrence counts of the two most frequent tasks of the day feed the day's
            // similarity index.
            if (czynnosciPosortowane.Count > 0) lop1 = czynnosciPosortowane[0].tLiczbaWystapien;
            if (czynnosciPosortowane.Count > 1) lop2 = czynnosciPosortowane[1].tLiczbaWystapien;

            LiczbaWykonanychCzynnosci = 0;
            ML = 0;
            // Sums the workday load and the executed task count over every final entry, as the
            // total time CZ does.
            foreach (CzynnoscCzescCiala cccc in mCzynnosciCzescCiala)
            {
                // Day duration per entry, as used in the frequency ranking, weighted by tRF for
                // the load sum.
                float czasTrwaniaCalkowity = cccc.mCzasTrwaniaBezPowtorzen * cccc.mLiczbaPowtorzenOpP * cccc.mLiczbaPowtorzenOpG;
                ML += czasTrwaniaCalkowity * cccc.mCzynnosc.tRF;
                // Executed tasks count each entry once per combined repetition. Example: basic 4
                // and main 3 give 12.
                LiczbaWykonanychCzynnosci += cccc.mLiczbaPowtorzenOpG * cccc.mLiczbaPowtorzenOpP;
                operacje.Add(cccc.mOperacjaGlownaZintegrowana);
            }

            // CT is the day duration summed in the build pass over all repetitions.
            CT = CZ;
            LTL = LiczbaWykonanychCzynnosci;
            // With no executed tasks, mediumCT and wskaznikPodobienstwa stay 0. T then becomes
            // ML / CT, which is NaN when CT is 0.
            if (LTL > 0)
            {
                // Example: CT = 600 s over LTL = 60 tasks gives mediumCT = 10 s. With lop1 = 30
                // and lop2 = 15, wskaznikPodobienstwa = 1 + 0.5 × 45 / 60 = 1.375.
                mediumCT = CT / LTL;
                wskaznikPodobienstwa = 1f + 0.5f * (lop1 + lop2) / LTL;
            }
            
            // T is the time-weighted average unit load of the day.
            T = ML / CT;
            // Same denominator as for operations, with the day's mean task time and average load.
            mianownik = 0.0002f*mediumCT*mediumCT + 12.12f*T*mediumCT + T;
            // A zero denominator, for example T = 0 and mediumCT = 0, leaves Lop at 0.
            if (mianownik != 0f)
            {
                // A day with one executed task takes its average load as the index. Otherwise the
                // operation formula applies with day values. The worked numbers above carry over:
                // T = 0.1, mediumCT = 10 s and a similarity of 1.5 give about 1.73.
                if (LTL == 1) Lop = T;
                else Lop = 0.021f * wskaznikPodobienstwa * (23f + 12f * T * ((T + 0.05f) * (mediumCT + 30 * T) * (mediumCT + 30 * T) + 280f * T * mediumCT + 200 * T) / mianownik);
            }


            // The index is stored on the instance, in the static TL and on the form.
            mWskaznikObciazeniaDzienPracy = Lop;
            TL = Lop;
            // The day figures are published to IntergonForm's static fields in one place after all
            // of them are known.
            IntergonForm.exposureIndexF = Lop;
            IntergonForm.averagedLoadF = T;
            IntergonForm.workTimeF = CT;
            IntergonForm.numberOfTasksF = LTL;
            IntergonForm.variabilityF = mediumCT;
            IntergonForm.similarityF = wskaznikPodobienstwa;

            // Both report lists are rebuilt from empty on every evaluation.
            tOcenaInformacjeNaEkranie.Clear();
            tOcenaRekomendacje.Clear();

            // Risk zones by index: below 2.2 low, 2.2 to 5 inclusive medium, above 5 high.
            // Example: 1.73 is low, 5.0 medium. strefaWolna = 0 only gates the recommendation
            // block.
            float strefaWolna = 0f;
            float strefaNormalna = 2.2f;
            float strefaSzkodliwa = 5f;
            string strefa = "";
            LTL = LiczbaWykonanychCzynnosci;
            // Report language follows CPlikIntegron.mJezyk; here any value other than Polski
            // produces English.
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                // If Lop is NaN none of the comparisons hold and strefa stays empty.
                if (Lop < strefaNormalna) strefa = "MAŁE";
                if (Lop >= strefaNormalna && Lop <= strefaSzkodliwa) strefa = "ŚREDNIE";
                if (Lop > strefaSzkodliwa) strefa = "DUŻE";
            }
            else
            {
                if (Lop < strefaNormalna) strefa = "LOW";
                if (Lop >= strefaNormalna && Lop <= strefaSzkodliwa) strefa = "MEDIUM";
                if (Lop > strefaSzkodliwa) strefa = "HIGH";
            }


            // The detailed report needs at least two distinct task names. With one or none, only
            // the single-task summary further down is written.
            if (czynnosciPosortowane.Count > 1)
            {                
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                {
                    tOcenaInformacjeNaEkranie.Add(".................................................................................................................................................................   ");                  
                    // Strings carry <b>, <c> and </b> markers as part of their text. Displayed
                    // work time and task count are multiplied by LiczbaZestawuOperacji, while the
                    // indices are not.
                    tOcenaInformacjeNaEkranie.Add("Wskaźnik obciążenia: <b>" + String.Format("{0:0.##}</b>", Lop) + ";  Obciążenie średnie: <b>" + String.Format("{0:0.###}</b>", T) +
                                                    ";  Czas pracy: <b>" + SekundyToString(CT*LiczbaZestawuOperacji) + "</b>;  Średnio na jedną czynność przypada <b>" + SekundyToString(mediumCT) + "</b>;  Wykonano <b>" + String.Format("{0:0.###}</b>",LTL*LiczbaZestawuOperacji) +
                                                    " czynności o wskaźniku podobieństwa <b>" + String.Format("{0:0.##}</b>", wskaznikPodobienstwa) + ". Ryzyko: " + strefa + "."
                                                    );
                    tOcenaInformacjeNaEkranie.Add(".................................................................................................................................................................   ");
                }
                else
                {
                    tOcenaInformacjeNaEkranie.Add(".................................................................................................................................................................   ");
                    tOcenaInformacjeNaEkranie.Add("Exposure Index: <b>" + String.Format("{0:0.##}</b>", Lop) + ";  Average load: <b>" + String.Format("{0:0.###}</b>", T) +
                                    ";  Time of work: <b>" + SekundyToString(CT*LiczbaZestawuOperacji) + "</b>;  Average time of task <b>" + SekundyToString(mediumCT) + "</b>;  There were <b>" + String.Format("{0:0.###}</b>",LTL*LiczbaZestawuOperacji) +
                                    " tasks with Similarity Index <b>" + String.Format("{0:0.##}</b>", wskaznikPodobienstwa) + ". Risk: " + strefa + "."
                                    );
                    tOcenaInformacjeNaEkranie.Add(".................................................................................................................................................................   ");
                }

                // Up to three of the most frequent tasks are listed, each with its combined-task
                // note.
                if (czynnosciPosortowane.Count > 0)                
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {
                        tOcenaInformacjeNaEkranie.Add("• Najczęściej występujące czynności: ");
                        // Index 0 exists because this block requires two or more distinct tasks.
                        tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b> wystąpiła <b>{1}</b> razy (łączny czas trwania <b>{2}</b>) {3}", czynnosciPosortowane[0].Nazwa, czynnosciPosortowane[0].tLiczbaWystapien, SekundyToString(czynnosciPosortowane[0].tLacznyCzasTrwania), OpisPolaczonychCzynnosci(0, czynnosciPosortowane)));
                    }
                    else
                    {
                        tOcenaInformacjeNaEkranie.Add("• The most frequent tasks: ");
                        tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b>  <b>{1}</b> times (total duration <b>{2}</b>) {3}", czynnosciPosortowane[0].Nazwa, czynnosciPosortowane[0].tLiczbaWystapien, SekundyToString(czynnosciPosortowane[0].tLacznyCzasTrwania), OpisPolaczonychCzynnosci(0, czynnosciPosortowane)));
                    }

                    if (czynnosciPosortowane.Count > 1)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b>  wystąpiła <b>{1}</b> razy (łączny czas trwania <b>{2}</b>) {3}", czynnosciPosortowane[1].Nazwa, czynnosciPosortowane[1].tLiczbaWystapien, SekundyToString(czynnosciPosortowane[1].tLacznyCzasTrwania), OpisPolaczonychCzynnosci(1, czynnosciPosortowane)));
                        }
                        else
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b>  <b>{1}</b> times (total duration <b>{2}</b>) {3}", czynnosciPosortowane[1].Nazwa, czynnosciPosortowane[1].tLiczbaWystapien, SekundyToString(czynnosciPosortowane[1].tLacznyCzasTrwania), OpisPolaczonychCzynnosci(1, czynnosciPosortowane)));
                        }
                    }
                    if (czynnosciPosortowane.Count > 2)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b>  wystąpiła <b>{1}</b> razy (łączny czas trwania <b>{2}</b>) {3}", czynnosciPosortowane[2].Nazwa, czynnosciPosortowane[2].tLiczbaWystapien, SekundyToString(czynnosciPosortowane[2].tLacznyCzasTrwania), OpisPolaczonychCzynnosci(2, czynnosciPosortowane)));
                        }
                        else
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b>  <b>{1}</b> times (total duration <b>{2}</b>) {3}", czynnosciPosortowane[2].Nazwa, czynnosciPosortowane[2].tLiczbaWystapien, SekundyToString(czynnosciPosortowane[2].tLacznyCzasTrwania), OpisPolaczonychCzynnosci(2, czynnosciPosortowane)));
                        }
                    }
                }

                // Then up to three tasks with the highest unit load, in descending order.
                if (czynnosciPosortowaneRF.Count > 0)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {
                        tOcenaInformacjeNaEkranie.Add("• Czynności o największym obciążeniu jednostkowym: ");
                        tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b> z obciążeniem jednostkowym wynoszącym <b>{1:0.###}</b> {2}", czynnosciPosortowaneRF[0].Nazwa, czynnosciPosortowaneRF[0].tRF, OpisPolaczonychCzynnosciRF(0, czynnosciPosortowaneRF)));     
                    }
                    else
                    {
                        tOcenaInformacjeNaEkranie.Add("• Tasks with the highest unit load: ");
                        tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b> with unit load of <b>{1:0.###}</b> {2}", czynnosciPosortowaneRF[0].Nazwa, czynnosciPosortowaneRF[0].tRF, OpisPolaczonychCzynnosciRF(0, czynnosciPosortowaneRF)));     
                    }

                    if (czynnosciPosortowaneRF.Count > 1)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b> z obciążeniem jednostkowym wynoszącym <b>{1:0.###}</b> {2}", czynnosciPosortowaneRF[1].Nazwa, czynnosciPosortowaneRF[1].tRF, OpisPolaczonychCzynnosciRF(1, czynnosciPosortowaneRF)));
                        }
                        else
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b> with unit load of <b>{1:0.###}</b> {2}", czynnosciPosortowaneRF[1].Nazwa, czynnosciPosortowaneRF[1].tRF, OpisPolaczonychCzynnosciRF(1, czynnosciPosortowaneRF)));
                        }
                    }
                    if (czynnosciPosortowaneRF.Count > 2)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b> z obciążeniem jednostkowym wynoszącym <b>{1:0.###}</b> {2}", czynnosciPosortowaneRF[2].Nazwa, czynnosciPosortowaneRF[2].tRF, OpisPolaczonychCzynnosciRF(2, czynnosciPosortowaneRF)));
                        }
                        else
                        {
                            tOcenaInformacjeNaEkranie.Add(String.Format("   -  <c> {0}</b> with unit load of <b>{1:0.###}</b> {2}", czynnosciPosortowaneRF[2].Nazwa, czynnosciPosortowaneRF[2].tRF, OpisPolaczonychCzynnosciRF(2, czynnosciPosortowaneRF)));
                        }
                    }
                }

                // Main operations ranked by average load, compared after rounding to thousandths
                // via int(1000 × x + 0.5). So 0.2344 and 0.2346 (234 and 235) differ, while 0.2341
                // and 0.2344 tie. Tied operations share one line and one label, longer duration
                // first.
                if (operacjeGlownePosortowaneML.Count > 0)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaInformacjeNaEkranie.Add("• Operacje główne o największym obciążeniu średnim: ");
                    else tOcenaInformacjeNaEkranie.Add("• Main operations with the highest average load: ");

                    bool dodac = true;
                    // With exactly two operations there is one combined line if they tie, else the
                    // default listing.
                    if (operacjeGlownePosortowaneML.Count == 2)
                    {
                        int ml1 = (int)(1000f * operacjeGlownePosortowaneML[0].tML + 0.5f);
                        int ml2 = (int)(1000f * operacjeGlownePosortowaneML[1].tML + 0.5f);
                        if (ml1 == ml2)
                        {
                            dodac = false;                            
                            // Longer total duration goes first. On equal durations the operation
                            // ranked second is printed first.
                            if (operacjeGlownePosortowaneML[0].tLacznyCzasTrwania > operacjeGlownePosortowaneML[1].tLacznyCzasTrwania) DodajDwieOperacjeGlowneML(0, 1, "a", operacjeGlownePosortowaneML);
                            else DodajDwieOperacjeGlowneML(1, 0, "a", operacjeGlownePosortowaneML);
                        }
                    }
                    // With three or more operations only the top three are considered. If all
                    // three tie they share one line, ordered by duration.
                    if (operacjeGlownePosortowaneML.Count >= 3)
                    {
                        int ml1 = (int)(1000f * operacjeGlownePosortowaneML[0].tML + 0.5f);
                        int ml2 = (int)(1000f * operacjeGlownePosortowaneML[1].tML + 0.5f);
                        int ml3 = (int)(1000f * operacjeGlownePosortowaneML[2].tML + 0.5f);
                        if (ml1 == ml2 && ml1 == ml3)
                        {
                            dodac = false;
                            // Three compare-and-swap steps order the three indices by descending
                            // duration; equal values are not swapped.
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjeGlownePosortowaneML[op3].tLacznyCzasTrwania > operacjeGlownePosortowaneML[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjeGlownePosortowaneML[op2].tLacznyCzasTrwania > operacjeGlownePosortowaneML[op1].tLacznyCzasTrwania)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjeGlownePosortowaneML[op3].tLacznyCzasTrwania > operacjeGlownePosortowaneML[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }                           
                            DodajTrzyOperacjeGlowneML(op1, op2, op3, "a", operacjeGlownePosortowaneML);
                        }
                        else
                        {
                            // Otherwise the top three are ordered by tML, and either the first two
                            // or the last two may tie.
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjeGlownePosortowaneML[op3].tML > operacjeGlownePosortowaneML[op2].tML)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjeGlownePosortowaneML[op2].tML > operacjeGlownePosortowaneML[op1].tML)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjeGlownePosortowaneML[op3].tML > operacjeGlownePosortowaneML[op2].tML)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            // Rounded values are recomputed after the reordering so the tie tests
                            // match the new positions.
                            ml1 = (int)(1000f * operacjeGlownePosortowaneML[op1].tML + 0.5f);
                            ml2 = (int)(1000f * operacjeGlownePosortowaneML[op2].tML + 0.5f);
                            ml3 = (int)(1000f * operacjeGlownePosortowaneML[op3].tML + 0.5f);
                            // The first two tie and the third differs: the pair shares label a and
                            // the third gets b.
                            if (ml1 == ml2 && ml1 != ml3)
                            {
                                dodac = false;
                                if (operacjeGlownePosortowaneML[op1].tLacznyCzasTrwania > operacjeGlownePosortowaneML[op2].tLacznyCzasTrwania) DodajDwieOperacjeGlowneML(op1, op2, "a", operacjeGlownePosortowaneML);
                                else DodajDwieOperacjeGlowneML(op2, op1, "a", operacjeGlownePosortowaneML);
                                DodajOperacjeGlownaML(op3, "b", operacjeGlownePosortowaneML);
                            }
                            else if (ml2 == ml3 && ml1 != ml2)
                            {
                                // The last two tie: the first gets a and the pair shares b, longer
                                // duration first.
                                dodac = false;
                                DodajOperacjeGlownaML(op1, "a", operacjeGlownePosortowaneML);
                                if (operacjeGlownePosortowaneML[op2].tLacznyCzasTrwania > operacjeGlownePosortowaneML[op3].tLacznyCzasTrwania) DodajDwieOperacjeGlowneML(op2, op3, "b", operacjeGlownePosortowaneML);
                                else DodajDwieOperacjeGlowneML(op3, op2, "b", operacjeGlownePosortowaneML);
                            }

                        }
                    }
                    // No tie was handled, so up to three separate lines are labelled a, b and c.
                    if (dodac)
                    {
                        DodajOperacjeGlownaML(0, "a", operacjeGlownePosortowaneML);
                        if (operacjeGlownePosortowaneML.Count > 1) DodajOperacjeGlownaML(1, "b", operacjeGlownePosortowaneML);
                        if (operacjeGlownePosortowaneML.Count > 2) DodajOperacjeGlownaML(2, "c", operacjeGlownePosortowaneML);
                    }
                }

                // Same tie handling for main operations ranked by exposure index TLop.
                if (operacjeGlownePosortowaneTL.Count > 0)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaInformacjeNaEkranie.Add("• Operacje główne o największym wskaźniku obciążenia: ");
                    else tOcenaInformacjeNaEkranie.Add("• Main operations with the highest Exposure Index: ");
                    bool dodac = true;
                    if (operacjeGlownePosortowaneTL.Count == 2)
                    {
                        // TLop is rounded to thousandths for the tie test, though the lines print
                        // it with two decimals.
                        int ml1 = (int)(1000f * operacjeGlownePosortowaneTL[0].TLop + 0.5f);
                        int ml2 = (int)(1000f * operacjeGlownePosortowaneTL[1].TLop + 0.5f);
                        if (ml1 == ml2)
                        {
                            dodac = false;                            
                            if (operacjeGlownePosortowaneTL[0].tLacznyCzasTrwania > operacjeGlownePosortowaneTL[1].tLacznyCzasTrwania) DodajDwieOperacjeGlowneTL(0, 1, "a", operacjeGlownePosortowaneTL);
                            else DodajDwieOperacjeGlowneTL(1, 0, "a", operacjeGlownePosortowaneTL);
                        }
                    }
                    if (operacjeGlownePosortowaneTL.Count >= 3)
                    {
                        int ml1 = (int)(1000f * operacjeGlownePosortowaneTL[0].TLop + 0.5f);
                        int ml2 = (int)(1000f * operacjeGlownePosortowaneTL[1].TLop + 0.5f);
                        int ml3 = (int)(1000f * operacjeGlownePosortowaneTL[2].TLop + 0.5f);
                        // All three tied by index: one line ordered by descending duration.
                        if (ml1 == ml2 && ml1 == ml3)
                        {
                            dodac = false;
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjeGlownePosortowaneTL[op3].tLacznyCzasTrwania > operacjeGlownePosortowaneTL[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjeGlownePosortowaneTL[op2].tLacznyCzasTrwania > operacjeGlownePosortowaneTL[op1].tLacznyCzasTrwania)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjeGlownePosortowaneTL[op3].tLacznyCzasTrwania > operacjeGlownePosortowaneTL[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            DodajTrzyOperacjeGlowneTL(op1, op2, op3, "a", operacjeGlownePosortowaneTL);                            
                        }
                        else
                        {
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjeGlownePosortowaneTL[op3].TLop > operacjeGlownePosortowaneTL[op2].TLop)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjeGlownePosortowaneTL[op2].TLop > operacjeGlownePosortowaneTL[op1].TLop)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjeGlownePosortowaneTL[op3].TLop > operacjeGlownePosortowaneTL[op2].TLop)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            ml1 = (int)(1000f * operacjeGlownePosortowaneTL[op1].TLop + 0.5f);
                            ml2 = (int)(1000f * operacjeGlownePosortowaneTL[op2].TLop + 0.5f);
                            ml3 = (int)(1000f * operacjeGlownePosortowaneTL[op3].TLop + 0.5f);
                            // Pair ties on the index are handled as in the average-load ranking.
                            if (ml1 == ml2 && ml1 != ml3)
                            {
                                dodac = false;                              
                                if (operacjeGlownePosortowaneTL[op1].tLacznyCzasTrwania > operacjeGlownePosortowaneTL[op2].tLacznyCzasTrwania) DodajDwieOperacjeGlowneTL(op1, op2, "a", operacjeGlownePosortowaneTL);
                                else DodajDwieOperacjeGlowneTL(op2, op1, "a", operacjeGlownePosortowaneTL);
                                DodajOperacjeGlownaTL(op3, "b", operacjeGlownePosortowaneTL);
                            }
                            else if (ml2 == ml3 && ml1 != ml2)
                            {
                                dodac = false;                                
                                DodajOperacjeGlownaTL(op1, "a", operacjeGlownePosortowaneTL);
                                if (operacjeGlownePosortowaneTL[op2].tLacznyCzasTrwania > operacjeGlownePosortowaneTL[op3].tLacznyCzasTrwania) DodajDwieOperacjeGlowneTL(op2, op3, "b", operacjeGlownePosortowaneTL);
                                else DodajDwieOperacjeGlowneTL(op3, op2, "b", operacjeGlownePosortowaneTL);
                            }

                        }
                    }
                    if (dodac)
                    {
                        DodajOperacjeGlownaTL(0, "a", operacjeGlownePosortowaneTL);
                        if (operacjeGlownePosortowaneTL.Count > 1) DodajOperacjeGlownaTL(1, "b", operacjeGlownePosortowaneTL);
                        if (operacjeGlownePosortowaneTL.Count > 2) DodajOperacjeGlownaTL(2, "c", operacjeGlownePosortowaneTL);
                    }
                }
                // Same tie handling for basic operations by average load; their lines also name
                // the owning main operation.
                if (operacjePodstawowePosortowaneML.Count > 0)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaInformacjeNaEkranie.Add("• Operacje podstawowe o największym obciążeniu średnim: ");
                    else tOcenaInformacjeNaEkranie.Add("• Basic operations with the highest average load: ");
                    bool dodac = true;
                    if (operacjePodstawowePosortowaneML.Count == 2)
                    {
                        int ml1 = (int)(1000f * operacjePodstawowePosortowaneML[0].tML + 0.5f);
                        int ml2 = (int)(1000f * operacjePodstawowePosortowaneML[1].tML + 0.5f);
                        if (ml1 == ml2)
                        {
                            dodac = false;
                            if (operacjePodstawowePosortowaneML[0].tLacznyCzasTrwania > operacjePodstawowePosortowaneML[1].tLacznyCzasTrwania) DodajDwieOperacjePodstawoweML(0, 1, "a", operacjePodstawowePosortowaneML);
                            else DodajDwieOperacjePodstawoweML(1, 0, "a", operacjePodstawowePosortowaneML);
                        }
                    }
                    if (operacjePodstawowePosortowaneML.Count >= 3)
                    {
                        int ml1 = (int)(1000f * operacjePodstawowePosortowaneML[0].tML + 0.5f);
                        int ml2 = (int)(1000f * operacjePodstawowePosortowaneML[1].tML + 0.5f);
                        int ml3 = (int)(1000f * operacjePodstawowePosortowaneML[2].tML + 0.5f);
                        if (ml1 == ml2 && ml1 == ml3)
                        {
                            dodac = false;
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjePodstawowePosortowaneML[op3].tLacznyCzasTrwania > operacjePodstawowePosortowaneML[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneML[op2].tLacznyCzasTrwania > operacjePodstawowePosortowaneML[op1].tLacznyCzasTrwania)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneML[op3].tLacznyCzasTrwania > operacjePodstawowePosortowaneML[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }                            
                            DodajTrzyOperacjePodstawoweML(op1, op2, op3, "a", operacjePodstawowePosortowaneML);
                        }
                        else
                        {
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjePodstawowePosortowaneML[op3].tML > operacjePodstawowePosortowaneML[op2].tML)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneML[op2].tML > operacjePodstawowePosortowaneML[op1].tML)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneML[op3].tML > operacjePodstawowePosortowaneML[op2].tML)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            ml1 = (int)(1000f * operacjePodstawowePosortowaneML[op1].tML + 0.5f);
                            ml2 = (int)(1000f * operacjePodstawowePosortowaneML[op2].tML + 0.5f);
                            ml3 = (int)(1000f * operacjePodstawowePosortowaneML[op3].tML + 0.5f);
                            if (ml1 == ml2 && ml1 != ml3)
                            {
                                dodac = false;                              
                                if (operacjePodstawowePosortowaneML[op1].tLacznyCzasTrwania > operacjePodstawowePosortowaneML[op2].tLacznyCzasTrwania) DodajDwieOperacjePodstawoweML(op1, op2, "a", operacjePodstawowePosortowaneML);
                                else DodajDwieOperacjePodstawoweML(op2, op1, "a", operacjePodstawowePosortowaneML);
                                DodajOperacjePodstawowaML(op3, "b", operacjePodstawowePosortowaneML);
                            }
                            else if (ml2 == ml3 && ml1 != ml2)
                            {
                                dodac = false;                              
                                DodajOperacjePodstawowaML(op1, "a", operacjePodstawowePosortowaneML);
                                if (operacjePodstawowePosortowaneML[op2].tLacznyCzasTrwania > operacjePodstawowePosortowaneML[op3].tLacznyCzasTrwania) DodajDwieOperacjePodstawoweML(op2, op3, "b", operacjePodstawowePosortowaneML);
                                else DodajDwieOperacjePodstawoweML(op3, op2, "b", operacjePodstawowePosortowaneML);
                            }

                        }
                    }
                    if (dodac)
                    {
                        DodajOperacjePodstawowaML(0, "a", operacjePodstawowePosortowaneML);
                        if (operacjePodstawowePosortowaneML.Count > 1) DodajOperacjePodstawowaML(1, "b", operacjePodstawowePosortowaneML);
                        if (operacjePodstawowePosortowaneML.Count > 2) DodajOperacjePodstawowaML(2, "c", operacjePodstawowePosortowaneML);
                    }
                }
                // And for basic operations by exposure index.
                if (operacjePodstawowePosortowaneTL.Count > 0)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaInformacjeNaEkranie.Add("• Operacje podstawowe o największym wskaźniku obciążenia: ");
                    else tOcenaInformacjeNaEkranie.Add("• Basic operations with the highest Exposure Index: ");
                    bool dodac = true;
                    if (operacjePodstawowePosortowaneTL.Count == 2)
                    {
                        int ml1 = (int)(1000f * operacjePodstawowePosortowaneTL[0].TLop + 0.5f);
                        int ml2 = (int)(1000f * operacjePodstawowePosortowaneTL[1].TLop + 0.5f);
                        if (ml1 == ml2)
                        {
                            dodac = false;
                            if (operacjePodstawowePosortowaneTL[0].tLacznyCzasTrwania > operacjePodstawowePosortowaneTL[1].tLacznyCzasTrwania) DodajDwieOperacjePodstawoweTL(0, 1, "a", operacjePodstawowePosortowaneTL);
                            else DodajDwieOperacjePodstawoweTL(1, 0, "a", operacjePodstawowePosortowaneTL);
                        }
                    }
                    if (operacjePodstawowePosortowaneTL.Count >= 3)
                    {
                        int ml1 = (int)(1000f * operacjePodstawowePosortowaneTL[0].TLop + 0.5f);
                        int ml2 = (int)(1000f * operacjePodstawowePosortowaneTL[1].TLop + 0.5f);
                        int ml3 = (int)(1000f * operacjePodstawowePosortowaneTL[2].TLop + 0.5f);
                        if (ml1 == ml2 && ml1 == ml3)
                        {
                            dodac = false;
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjePodstawowePosortowaneTL[op3].tLacznyCzasTrwania > operacjePodstawowePosortowaneTL[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneTL[op2].tLacznyCzasTrwania > operacjePodstawowePosortowaneTL[op1].tLacznyCzasTrwania)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneTL[op3].tLacznyCzasTrwania > operacjePodstawowePosortowaneTL[op2].tLacznyCzasTrwania)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            DodajTrzyOperacjePodstawoweTL(op1, op2, op3, "a", operacjePodstawowePosortowaneTL);
                        }
                        else
                        {
                            int op1 = 0; int op2 = 1; int op3 = 2;
                            if (operacjePodstawowePosortowaneTL[op3].TLop > operacjePodstawowePosortowaneTL[op2].TLop)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneTL[op2].TLop > operacjePodstawowePosortowaneTL[op1].TLop)
                            {
                                int tempOp = op2; op2 = op1; op1 = tempOp;
                            }
                            if (operacjePodstawowePosortowaneTL[op3].TLop > operacjePodstawowePosortowaneTL[op2].TLop)
                            {
                                int tempOp = op3; op3 = op2; op2 = tempOp;
                            }
                            ml1 = (int)(1000f * operacjePodstawowePosortowaneTL[op1].TLop + 0.5f);
                            ml2 = (int)(1000f * operacjePodstawowePosortowaneTL[op2].TLop + 0.5f);
                            ml3 = (int)(1000f * operacjePodstawowePosortowaneTL[op3].TLop + 0.5f);
                            if (ml1 == ml2 && ml1 != ml3)
                            {
                                dodac = false;                                
                                if (operacjePodstawowePosortowaneTL[op1].tLacznyCzasTrwania > operacjePodstawowePosortowaneTL[op2].tLacznyCzasTrwania) DodajDwieOperacjePodstawoweTL(op1, op2, "a", operacjePodstawowePosortowaneTL);
                                else DodajDwieOperacjePodstawoweTL(op2, op1, "a", operacjePodstawowePosortowaneTL);
                                DodajOperacjePodstawowaTL(op3, "b", operacjePodstawowePosortowaneTL);
                            }
                            else if (ml2 == ml3 && ml1 != ml2)
                            {
                                dodac = false;
                                DodajOperacjePodstawowaTL(op1, "a", operacjePodstawowePosortowaneTL);
                                if (operacjePodstawowePosortowaneTL[op2].tLacznyCzasTrwania > operacjePodstawowePosortowaneTL[op3].tLacznyCzasTrwania) DodajDwieOperacjePodstawoweTL(op2, op3, "b", operacjePodstawowePosortowaneTL);
                                else DodajDwieOperacjePodstawoweTL(op3, op2, "b", operacjePodstawowePosortowaneTL);
                            }

                        }
                    }
                    if (dodac)
                    {
                        DodajOperacjePodstawowaTL(0, "a", operacjePodstawowePosortowaneTL);
                        if (operacjePodstawowePosortowaneTL.Count > 1) DodajOperacjePodstawowaTL(1, "b", operacjePodstawowePosortowaneTL);
                        if (operacjePodstawowePosortowaneTL.Count > 2) DodajOperacjePodstawowaTL(2, "c", operacjePodstawowePosortowaneTL);
                    }
                }

            }
            else if (czynnosciPosortowane.Count <= 1)
            {
                // With one distinct task, or none, the summary gives only the day's average load
                // and duration.
                if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaInformacjeNaEkranie.Add(String.Format("Podczas całego dnia pracy występuje tylko jedna czynność, o obciązeniu na poziomie <b>{0:0.###}</b> i czasie trwania <b>{1:0.###}</b>.", T, SekundyToString(CT)));
                else tOcenaInformacjeNaEkranie.Add(String.Format("During the whole working day there is only one task, with a load of <b>{0:0.###}</b> and duration <b>{1:0.###}</b>", T, SekundyToString(CT)));
            }

            // Body-part name, as a Polish genitive form or in English, inserted into the
            // recommendations; the English branch checks Angielski explicitly.
            string czesc = "";
            if (czescCiala == CZESC_CIALA.Szyja) { czesc = "szyi"; if (CPlikIntegron.mJezyk == JEZYK.Angielski) czesc = "neck"; }
            if (czescCiala == CZESC_CIALA.Plecy) { czesc = "pleców"; if (CPlikIntegron.mJezyk == JEZYK.Angielski) czesc = "back"; }
            if (czescCiala == CZESC_CIALA.GornaLewa) { czesc = "kończyny górnej lewej"; ; if (CPlikIntegron.mJezyk == JEZYK.Angielski) czesc = "left upper limb"; }
            if (czescCiala == CZESC_CIALA.GornaPrawa) { czesc = "kończyny górnej prawej"; ; if (CPlikIntegron.mJezyk == JEZYK.Angielski) czesc = "right upper limb"; }
            if (czescCiala == CZESC_CIALA.DolnaLewa) { czesc = "kończyny dolnej lewej"; ; if (CPlikIntegron.mJezyk == JEZYK.Angielski) czesc = "left lower limb"; }
            if (czescCiala == CZESC_CIALA.DolnaPrawa) { czesc = "kończyny dolnej prawej"; ; if (CPlikIntegron.mJezyk == JEZYK.Angielski) czesc = "right lower limb"; }

            bool warunek1 = false;
            bool warunek2 = false;
            bool warunek3 = false;
            // Recommendations need a positive index and at least two distinct tasks. warunek1,
            // warunek2 and warunek3 mark low, medium and high risk; the thresholds here are 2.2 or
            // more and 5 or more.
            if (Lop > strefaWolna && czynnosciPosortowane.Count > 1)
            {                                
                string rekomendacja = "Stanowisko pracy nie stanowi zagrożenia występowaniem dolegliwości mięśniowo-szkieletowych w obszarze " + czesc + ".";
                warunek1 = true;
                if (Lop >= strefaNormalna)
                {
                    // At 2.2 or more the text warns and asks for changes, and the low-risk flag is
                    // swapped for the medium one.
                    rekomendacja = "Stanowisko pracy stanowi zagrożenie występowaniem dolegliwości mięśniowo-szkieletowych w obszarze " + czesc + ". " +
                                    "Należy przeprowadzić zmiany, które doprowadzą do zmniejszenia obciążenia.";
                    warunek1 = false;
                    warunek2 = true;
                    if (Lop >= strefaSzkodliwa)
                    {
                        // At 5 or more the text says changes are necessary and only the high-risk
                        // flag stays set.
                        rekomendacja = "Stanowisko pracy stanowi duże zagrożenie występowaniem dolegliwości mięśniowo-szkieletowych w obszarze " + czesc + ". " +
                                        "Konieczne są zmiany, które doprowadzą do zmniejszenia obciążenia.";
                        warunek1 = false;
                        warunek2 = false;
                        warunek3 = true;
                    }
                }
                // The English text replaces the Polish one chosen above, while the flags set there
                // still apply.
                if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                {
                    rekomendacja = "The workplace poses no risk of musculoskeletal disorders in the area " + "of " + czesc + " ";
                    if (Lop >= strefaNormalna) rekomendacja = "The workplace poses a risk of musculoskeletal disorders in the area " + "of " + czesc + ". " + "Changes that reduce the load should be made.";
                    if (Lop >= strefaSzkodliwa) rekomendacja = "The workplace presents a significant risk of musculoskeletal disorders in the area " + "of " + czesc + ". " + "Changes that reduce the load must be done as soon as possible.";
                }

                // The recommendation sentence always comes first in the list.
                tOcenaRekomendacje.Add(rekomendacja);
                float cL = 0;
                float cL2 = 0;
                // k remembers the last task listed at 0.5 or more, so the 0.3 list can continue
                // right after it.
                int k = 0;
                string ss = "  ";
                string c2 = "  ";
                // Low risk with a task whose unit load is 0.3 or more adds a caution.
                if (warunek1)
                {
                    // Index 0 exists because this block requires more than one distinct task, and
                    // the unit-load list holds the same tasks.
                    if (czynnosciPosortowaneRF[0].tRF >= 0.3f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) c2 = String.Format(" Pomimo małego ryzyka należy zwrócić uwagę na pojedyńcze czynności o dużym obciążeniu jednostkowym.");
                        else c2 = String.Format(" Despite the small risk, attention should be paid to single tasks with a high unit load.");
                        tOcenaRekomendacje.Add(c2);
                    }
                }

                // Tasks come in descending unit load, so each loop can stop at the first task
                // below its threshold. Example: loads 0.7, 0.55, 0.4, 0.2 list 0.7 and 0.55 as
                // particularly high (k = 1), then 0.4 as high, and stop at 0.2.
                if (czynnosciPosortowaneRF[0].tRF >= 0.5f)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) ss = String.Format("\nSzczególnie duże zagrożenie stanowi czynność: ");
                    else ss = String.Format("\nA Particularly high risk is the task: ");
                    tOcenaRekomendacje.Add(ss);
                    string c1 = " ";
                    for (int i = 0; i < czynnosciPosortowaneRF.Count; i++)
                    {
                        // The else-if test is the negation of the if, so the loop ends at the
                        // first task under 0.5.
                        if (czynnosciPosortowaneRF[i].tRF >= 0.5f)
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski) c1 = String.Format(" *<c>{0}</b> (obciążenie jednostkowe<b>{1:0.###}</b>)", czynnosciPosortowaneRF[i].Nazwa, czynnosciPosortowaneRF[i].tRF);
                            else c1 = String.Format(" *<c>{0}</b> (unit load <b>{1:0.###}</b>)", czynnosciPosortowaneRF[i].Nazwa, czynnosciPosortowaneRF[i].tRF);
                            tOcenaRekomendacje.Add(c1);
                            k = i;
                        }
                        else if (czynnosciPosortowaneRF[i].tRF < 0.5f) break;
                    }

                    // The first task is at least 0.5 here, so this header is always added.
                    string c3 = "  ";
                    if (czynnosciPosortowaneRF[0].tRF >= 0.3f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) c3 = String.Format("\nDuże zagrożenie stanowi czynność: ");
                        else c3 = String.Format("The high risk pose task: ");
                        tOcenaRekomendacje.Add(c3);

                        string c4 = " ";
                        // Starts after the last task already listed, so no task appears in both
                        // lists.
                        for (int i = k + 1; i < czynnosciPosortowaneRF.Count; i++)
                        {
                            if (czynnosciPosortowaneRF[i].tRF >= 0.3f)
                            {
                                if (CPlikIntegron.mJezyk == JEZYK.Polski) c4 = String.Format(" *<c>{0}</b> (obciążenie jednostkowe<b>{1:0.###}</b>)", czynnosciPosortowaneRF[i].Nazwa, czynnosciPosortowaneRF[i].tRF);
                                else c4 = String.Format(" *<c>{0}</b> (unit load<b>{1:0.###}</b>)", czynnosciPosortowaneRF[i].Nazwa, czynnosciPosortowaneRF[i].tRF);
                                tOcenaRekomendacje.Add(c4);
                            }
                            else if (czynnosciPosortowaneRF[i].tRF < 0.3f) break;
                        }
                    }
                }
                else
                {
                    // No task reaches 0.5, so only the 0.3 list is written, starting from the top.
                    string c1 = "  ";
                    if (czynnosciPosortowaneRF[0].tRF >= 0.3f)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) c1 = String.Format("\nDuże zagrożenie stanowi czynność: ");
                        else c1 = String.Format("\nThe high risk poses task: ");
                        tOcenaRekomendacje.Add(c1);
                        string c4 = " ";
                        for (int i = 0; i < czynnosciPosortowaneRF.Count; i++)
                        {
                            if (czynnosciPosortowaneRF[i].tRF >= 0.3f)
                            {
                                if (CPlikIntegron.mJezyk == JEZYK.Polski) c4 = String.Format(" *<c>{0}</b> (obciążenie jednostkowe <b>{1:0.###}</b>)", czynnosciPosortowaneRF[i].Nazwa, czynnosciPosortowaneRF[i].tRF);
                                else c4 = String.Format(" *<c>{0}</b> (unit load <b>{1:0.###}</b>)", czynnosciPosortowaneRF[i].Nazwa, czynnosciPosortowaneRF[i].tRF);
                                tOcenaRekomendacje.Add(c4);
                            }
                            else if (czynnosciPosortowaneRF[i].tRF < 0.3f) break;
                        }
                    }
                }

                // The closing full stop is a separate entry of the list.
                tOcenaRekomendacje.Add(String.Format("."));

                // Medium risk with a particularly high task asks to bring the index below 2.2.
                if (warunek2 && czynnosciPosortowaneRF[0].tRF >= 0.5f)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) c2 = String.Format("\nZaleca się zmniejszyć obciążenie jednostkowe powyższych czynności poprzez zmianę pozycji ciała i/lub wartości wywieranej siły. Więcej informacji na temat tych czynności znajduje się w zakładce 'Ocena obciążenia dla operacji i czynności'. Byłoby wskazane zmniejszenie ryzyka do małego, czyli uzyskanie wartości Wskaźnika obciążenia poniżej 2,2.");
                    else c2 = String.Format("\nIt is recommended to reduce the unit load of the above tasks by changing the body posture and/or the value of the exerted force. For more information on these tasks, see the 'Exposure Assessment for Operations and Tasks'. It would be good to reduce the risk to small, i.e. the value of the Exposure Index be below 2.2 ");
                    tOcenaRekomendacje.Add(c2);
                }

                // High risk with a particularly high task asks to bring the index below 5.
                if (warunek3 && czynnosciPosortowaneRF[0].tRF >= 0.5f)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) c2 = String.Format("Konieczne jest zmniejszenie obciążenia jednostkowego powyższych czynności poprzez zmianę pozycji ciała i/lub wartości wywieranej siły. Więcej informacji na temat tych czynności znajduje się w zakładce 'Ocena obciążenia dla operacji i czynności'. Ryzyko musi być co najmniej w strefie średniej, czyli wartość Wskaźnika obciążenia musi być poniżej 5. ");
                    else c2 = String.Format("It is necessary to reduce the unit load of the above tasks by changing the body posture and/or the value of the exerted force. For more information on these tasks, see the 'Exposure Assessment for Operations and Tasks'. The risk must be at least in the medium zone, i.e. the value of the Exposure Index must be below 5. ");
                    tOcenaRekomendacje.Add(c2);
                }

                // Similarity above 1.25 means the two most frequent tasks make up more than half
                // of all executed tasks, since the index is 1 + 0.5 × share. Example: 1.375 means
                // a share of 0.75.
                if (LTL > 0 && wskaznikPodobienstwa > 1.25f)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaRekomendacje.Add("\n \nNależy zwrócić uwagę na duże podobieństwo najczęściej występujących czynności pracy. ");
                    else tOcenaRekomendacje.Add("\n \n Attention should be paid to the great similarity of the most common work tasks. ");



                    // Index 1 exists because the enclosing block requires at least two distinct
                    // tasks.
                    cL = czynnosciPosortowane[0].tLacznyCzasTrwania; cL2 = czynnosciPosortowane[1].tLacznyCzasTrwania;
                    // Day durations are compared with thirds of CT. Example: with CT = 600 s, 250
                    // s exceeds 200 s; adding a second task of 180 s gives 430 s, which exceeds
                    // 400 s.
                    if (cL > CT / 3d && czynnosciPosortowane.Count > 1)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaRekomendacje.Add(String.Format(" Czynność <c>{0}</b> wykonywana jest łącznie przez ponad jedną trzecią czasu pracy. ", czynnosciPosortowane[0].Nazwa));
                        else tOcenaRekomendacje.Add(String.Format(" The <c>{0}</b> task is performed over a third of the time in total. ", czynnosciPosortowane[0].Nazwa));
                    }
                    if (cL + cL2 > 2f * CT / 3d && czynnosciPosortowane.Count > 1)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaRekomendacje.Add(String.Format(" Czynności <c>{0}</b> i <c>{1}</b> wykonywane są łącznie przez ponad dwie trzecie czasu pracy.", czynnosciPosortowane[0].Nazwa, czynnosciPosortowane[1].Nazwa));
                        else tOcenaRekomendacje.Add(String.Format(" Tasks <c>{0}</b> and <c>{1}</b> jointly account for more than two-thirds of the working time. ", czynnosciPosortowane[0].Nazwa, czynnosciPosortowane[1].Nazwa));
                    }

                    // This sentence is added whenever the similarity test passed, whether or not
                    // either share message was.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaRekomendacje.Add(" Duży udział tych samych czynności zwiększa zagrożenie występowaniem dolegliwości mięśniowo-szkieletowych.");
                    else tOcenaRekomendacje.Add(" A large share of the same tasks increases the risk of musculoskeletal disorders.");

                    // Closing advice on task variety depends on the risk level; low risk adds
                    // none.
                    if (warunek2)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaRekomendacje.Add(" Należy bardziej zróżnicować czynnosci wykonywane podczas dnia pracy. ");
                        else tOcenaRekomendacje.Add(" The tasks performed during the working day should be more varied. ");
                    }
                    if (warunek3)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) tOcenaRekomendacje.Add(" Konieczne jest większe zróżnicowanie czynnosci wykonywanych podczas dnia pracy.");
                        else tOcenaRekomendacje.Add(" Greater variety of tasks performed during the working day is necessary");
                    }
                }
            }
            else if (czynnosciPosortowane.Count <= 1)
            {
                // Single-task day: zmn = 360 × e^(0.35 / T) seconds is the limit printed for
                // holding one posture. T = 0.1 gives about 11921 s, over two hours, so the
                // two-hour text is used. T = 0.5 gives about 725 s.
                double zmn = 360*Math.Exp(0.35/T);
                            
                // Limits longer than two hours are printed as 2 hours.
                if (zmn / 3600 > 2) 
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {
                       
                        tOcenaRekomendacje.Add(String.Format(" Wykonywanie czynności pracy nie może wymuszać utrzymywania niezmiennej pozycji ciała. Należy tak zmodyfikować proces pracy, aby następowały zmiany pozycji. Dla obciążenia na poziomie  <b>{0:0.###}</b> " +
                                                         "czas niezmiennego utrzymywania obciążenia nie powinien być dłuższy niż 2 godziny.", T));
                    }
                    else
                    {
                        tOcenaRekomendacje.Add(String.Format(" Performing work tasks should not impose maintaining a fixed body posture. It is advisable to modify the work process so that posture changes occur. For the <b>{0:0.###}</b> load, " +
                                                          "the time of maintaining a constant load should not exceed 2 hours.", T));
                    }
                }
                else
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {                       
                        // Shorter limits are printed through SekundyToString, so 725 s appears as
                        // 12 min 5 s.
                        tOcenaRekomendacje.Add(String.Format(" Wykonywanie czynności pracy nie może wymuszać utrzymywania niezmiennej pozycji ciała. Należy tak zmodyfikować proces pracy, aby następowały zmiany pozycji. Dla obciążenia na poziomie  <b>{0:0.###}</b> " +
                                                          "czas niezmiennego utrzymywania obciążenia nie powinien być dłuższy <b>{1:0.###}</b> ", T, SekundyToString((float)zmn)));
                    }
                    else
                    {
                        tOcenaRekomendacje.Add(String.Format(" Performing work tasks should not impose maintaining a fixed body posture. It is advisable to modify the work process so that posture changes occur. For the <b>{0:0.###}</b> load, " +
                                                          "the time of maintaining a constant load should not exceed <b>{1:0.###}</b> ", T, SekundyToString((float)zmn)));
                    }
                }
               
                
            }
        }

        /// <summary>
        /// Same evaluation as CreateListaCzynnosci for the given body part.
        /// </summary>
        public void CreateListaCzynnosciDzienPracy(CZESC_CIALA czescCiala)
        {
            CreateListaCzynnosci(czescCiala);
        }

        /// <summary>
        /// Selection sort by tLiczbaWystapien, largest first. It drains the list passed in, which
        /// ends empty, and returns a new list. Ties keep input order, since only a strictly greater
        /// count replaces the current maximum. Each round scans the rest, so cost grows with the
        /// square of the length.
        /// </summary>
        private List<Task> SortujCzynnosci(List<Task> czynnosci)
        {
            List<Task> temp = new List<Task>();
            while (czynnosci.Count > 0)
            {
                // A single remaining item needs no scan.
                if (czynnosci.Count == 1)
                {
                    temp.Add(czynnosci[0]);
                    czynnosci.Clear();
                }
                else
                {
                    // im tracks the index of the maximum, so RemoveAt removes exactly the chosen
                    // object.
                    int maxo = czynnosci[0].tLiczbaWystapien; int ii = 0; int im = 0;
                    Task max = czynnosci[0];
                    foreach (Task czynnoscZListy in czynnosci)
                    {
                        if (czynnoscZListy.tLiczbaWystapien > maxo)
                        {
                            im = ii;
                            maxo = czynnoscZListy.tLiczbaWystapien;
                            max = czynnoscZListy;
                        }
                        ii++;
                    }
                    temp.Add(max);
                    czynnosci.RemoveAt(im);
                }
            }
            return temp;
        }

        /// <summary>
        /// Same drain-and-select sort, keyed on unit load tRF.
        /// </summary>
        private List<Task> SortujCzynnosciRF(List<Task> czynnosci)
        {
            List<Task> temp = new List<Task>();
            while (czynnosci.Count > 0)
            {
                if (czynnosci.Count == 1)
                {
                    temp.Add(czynnosci[0]);
                    czynnosci.Clear();
                }
                else
                {
                    float maxo = czynnosci[0].tRF; int ii = 0; int im = 0;
                    Task max = czynnosci[0];
                    foreach (Task czynnoscZListy in czynnosci)
                    {
                        if (czynnoscZListy.tRF > maxo)
                        {
                            im = ii;
                            maxo = czynnoscZListy.tRF;
                            max = czynnoscZListy;
                        }
                        ii++;
                    }
                    temp.Add(max);
                    czynnosci.RemoveAt(im);
                }
            }
            return temp;
        }

        /// <summary>
        /// Same sort for operations, keyed on TLop.
        /// </summary>
        private List<Operacja> SortujOperacjeTL(List<Operacja> operacje)
        {
            List<Operacja> temp = new List<Operacja>();
            while (operacje.Count > 0)
            {
                if (operacje.Count == 1)
                {
                    temp.Add(operacje[0]);
                    operacje.Clear();
                }
                else
                {
                    float maxo = operacje[0].TLop; int ii = 0; int im = 0;
                    Operacja max = operacje[0];
                    foreach (Operacja operacjaZListy in operacje)
                    {
                        if (operacjaZListy.TLop > maxo)
                        {
                            im = ii;
                            maxo = operacjaZListy.TLop;
                            max = operacjaZListy;
                        }
                        ii++;
                    }
                    temp.Add(max);
                    operacje.RemoveAt(im);
                }
            }
            return temp;
        }

        /// <summary>
        /// Same sort for operations, keyed on average load tML.
        /// </summary>
        private List<Operacja> SortujOperacjeML(List<Operacja> operacje)
        {
            List<Operacja> temp = new List<Operacja>();
            while (operacje.Count > 0)
            {
                if (operacje.Count == 1)
                {
                    temp.Add(operacje[0]);
                    operacje.Clear();
                }
                else
                {
                    float maxo = operacje[0].tML; int ii = 0; int im = 0;
                    Operacja max = operacje[0];
                    foreach (Operacja operacjaZListy in operacje)
                    {
                        if (operacjaZListy.tML > maxo)
                        {
                            im = ii;
                            maxo = operacjaZListy.tML;
                            max = operacjaZListy;
                        }
                        ii++;
                    }
                    temp.Add(max);
                    operacje.RemoveAt(im);
                }
            }
            return temp;
        }
        /// <summary>
        /// Sorts task rows by occurrences per main operation and stores the result on the entry's
        /// integrated operation. The field is replaced by a new list before draining, so the old
        /// list passed in as czynnosci is emptied, not the new one.
        /// </summary>
        private static List<Task> SortujCzynnosciOpG(List<Task> czynnosci, CzynnoscCzescCiala czynnoscCzescCiala)
        {
            czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG = new List<Task>();

            while (czynnosci.Count > 0)
            {
                if (czynnosci.Count == 1)
                {
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG.Add(czynnosci[0]);
                    czynnosci.Clear();
                }
                else
                {
                    int maxo = czynnosci[0].tLiczbaWystapienOpG; int ii = 0; int im = 0;
                    Task max = czynnosci[0];
                    foreach (Task czynnoscZListy in czynnosci)
                    {
                        if (czynnoscZListy.tLiczbaWystapienOpG > maxo)
                        {
                            im = ii;
                            maxo = czynnoscZListy.tLiczbaWystapienOpG;
                            max = czynnoscZListy;
                        }
                        ii++;
                    }
                    czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG.Add(max);
                    czynnosci.RemoveAt(im);
                }
            }
            // Returns the same list it installed, so the caller's assignment changes nothing
            // further.
            return czynnoscCzescCiala.mOperacjaGlownaZintegrowana.czynnosciPosortowaneOpG;
        }

        /// <summary>
        /// Counterpart for the basic copy; its comparisons read the tLiczbaWystapienOp field of
        /// each row.
        /// </summary>
        private static List<Task> SortujCzynnosciOpP(List<Task> czynnosci, CzynnoscCzescCiala czynnoscCzescCiala)
        {
            czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP = new List<Task>();

            while (czynnosci.Count > 0)
            {
                if (czynnosci.Count == 1)
                {
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP.Add(czynnosci[0]);
                    czynnosci.Clear();
                }
                else
                {
                    int maxo = czynnosci[0].tLiczbaWystapienOp; int ii = 0; int im = 0;
                    Task max = czynnosci[0];
                    foreach (Task czynnoscZListy in czynnosci)
                    {
                        if (czynnoscZListy.tLiczbaWystapienOp > maxo)
                        {
                            im = ii;
                            maxo = czynnoscZListy.tLiczbaWystapienOp;
                            max = czynnoscZListy;
                        }
                        ii++;
                    }
                    czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP.Add(max);
                    czynnosci.RemoveAt(im);
                }
            }
            return czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.czynnosciPosortowaneOpP;
        }


        /// <summary>
        /// Adds a note with the number of combined source tasks when a ranked row came from more
        /// than one; a row from a single source task gives an empty string.
        /// </summary>
        private string OpisPolaczonychCzynnosci(int numerCzynnosci, List<Task> czynnosciPosortowane)
        {
            string opis = "";
            if (czynnosciPosortowane[numerCzynnosci].tLiczbaPolaczonychCzynnosci > 1f)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    opis = String.Format(" ({0} połączone czynności)", czynnosciPosortowane[numerCzynnosci].tLiczbaPolaczonychCzynnosci);
                else opis = String.Format(" ({0} combined tasks)", czynnosciPosortowane[numerCzynnosci].tLiczbaPolaczonychCzynnosci);
            }
            return opis;
        }

        /// <summary>
        /// Same note for rows of the unit-load ranking.
        /// </summary>
        private string OpisPolaczonychCzynnosciRF(int numerCzynnosci, List<Task> czynnosciPosortowaneRF)
        {
            string opis = "";
            if (czynnosciPosortowaneRF[numerCzynnosci].tLiczbaPolaczonychCzynnosci > 1f)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    opis = String.Format(" ({0} połączone czynności)", czynnosciPosortowaneRF[numerCzynnosci].tLiczbaPolaczonychCzynnosci);
                else opis = String.Format(" ({0} combined tasks)", czynnosciPosortowaneRF[numerCzynnosci].tLiczbaPolaczonychCzynnosci);
            }
            return opis;
        }
   
        /// <summary>
        /// One report line for a main operation: label letter, name, average load to three decimals
        /// and duration via SekundyToString. The letter is placeholder {3} here, while the
        /// multi-operation variants put it first.
        /// </summary>
        private void DodajOperacjeGlownaML(int opId, string  letter, List<Operacja> operacjeGlownePosortowaneML)
        {
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {3}) \"{0}\" o obciążeniu średnim wynoszącym <b>{1:0.###}</b> i czasie trwania operacji <b>{2}</b>", 
                    operacjeGlownePosortowaneML[opId].Nazwa, operacjeGlownePosortowaneML[opId].tML, SekundyToString(operacjeGlownePosortowaneML[opId].tLacznyCzasTrwania), letter));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {3}) \"{0}\" with an average load of <b>{1:0.###}</b> and a total duration of <b>{2}</b>", 
                    operacjeGlownePosortowaneML[opId].Nazwa, operacjeGlownePosortowaneML[opId].tML, SekundyToString(operacjeGlownePosortowaneML[opId].tLacznyCzasTrwania), letter));
            }
            
        }

        /// <summary>
        /// One line for two tied operations under a single label; the caller passes the longer one
        /// first.
        /// </summary>
        private void DodajDwieOperacjeGlowneML(int opId1, int opId2, string letter, List<Operacja> operacjeGlownePosortowaneML)
        {
            Operacja op1 = operacjeGlownePosortowaneML[opId1];
            Operacja op2 = operacjeGlownePosortowaneML[opId2];            
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) \"{1}\" o obciążeniu średnim wynoszącym <b>{2:0.###}</b> i czasie trwania operacji <b>{3}</b> oraz \"{4}\" o obciążeniu średnim wynoszącym <b>{5:0.###}</b> i czasie trwania operacji <b>{6}</b>", 
                    letter, op1.Nazwa, op1.tML, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.tML, SekundyToString(op2.tLacznyCzasTrwania)));                
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) \"{1}\" with an average load of <b>{2:0.###}</b> and a total duration of <b>{3}</b> and \"{4}\" with an average load of <b>{5:0.###}</b> and a total duration of <b>{6}</b>", 
                    letter, op1.Nazwa, op1.tML,  SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.tML, SekundyToString(op2.tLacznyCzasTrwania)));
            }
        }

        /// <summary>
        /// Three tied operations on one line, in the order the caller gives.
        /// </summary>
        private void DodajTrzyOperacjeGlowneML(int opId1, int opId2, int opId3, string letter, List<Operacja> operacjeGlownePosortowaneML)
        {
            Operacja op1 = operacjeGlownePosortowaneML[opId1];
            Operacja op2 = operacjeGlownePosortowaneML[opId2];
            Operacja op3 = operacjeGlownePosortowaneML[opId3];
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("   <c> {0} </b> o obciążeniu średnim wynoszącym <b> {2:0.###} </b> i czasie trwania operacji <b>{3}</b> oraz \"{4}\" o obciążeniu średnim wynoszącym <b>{5:0.###}</b> i czasie trwania operacji <b>{6}</b>  oraz \"{7}\" o obciążeniu średnim wynoszącym <b>{8:0.###}</b> i czasie trwania operacji <b>{9}</b>", 
                    letter, op1.Nazwa, op1.tML, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.tML, SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.tML, SekundyToString(op3.tLacznyCzasTrwania)));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) \"{1}\" with an average load of <b>{2:0.###}</b> and a total duration of <b>{3}</b> and \"{4}\" with an average load of <b>{5:0.###}</b> and a total duration of <b>{6}</b> and  \"{7}\" with an average load of <b>{8:0.###}</b> and a total duration of <b>{9}</b>", 
                    letter, op1.Nazwa, op1.tML,  SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.tML, SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.tML,  SekundyToString(op3.tLacznyCzasTrwania)));
            }
        }

        /// <summary>
        /// Exposure-index variant, printing the index with two decimals.
        /// </summary>
        private void DodajOperacjeGlownaTL(int opId, string letter, List<Operacja> operacjeGlownePosortowaneTL)
        {
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) \"{1}\" o Wskazniku Obciązenia wynoszącym <b>{2:0.##}</b> i czasie trwania operacji <b>{3}</b>", 
                    letter, operacjeGlownePosortowaneTL[opId].Nazwa, operacjeGlownePosortowaneTL[opId].TLop, SekundyToString(operacjeGlownePosortowaneTL[opId].tLacznyCzasTrwania)));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("     {3}) \"{0}\" with an Exposure Index of <b>{1:0.##}</b> and a total duration of <b>{2}<b>", 
                    operacjeGlownePosortowaneTL[opId].Nazwa, operacjeGlownePosortowaneTL[opId].TLop,  SekundyToString(operacjeGlownePosortowaneTL[opId].tLacznyCzasTrwania), letter));
            }

        }

        /// <summary>
        /// Two operations tied by index on one line; this variant prints no durations.
        /// </summary>
        private void DodajDwieOperacjeGlowneTL(int opId1, int opId2, string letter, List<Operacja> operacjeGlownePosortowaneTL)
        {
            Operacja op1 = operacjeGlownePosortowaneTL[opId1];
            Operacja op2 = operacjeGlownePosortowaneTL[opId2];            
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) \"{1}\" o Wskazniku Obciążenia wynoszącym <b>{2:0.##}</b> oraz \"{3}\" o Wskaźniku Obciążenia wynoszącym <b>{4:0.##}</b> ", 
                    letter, op1.Nazwa, op1.TLop, op2.Nazwa, op2.TLop));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) \"{1}\" with an Exposure Index of <b>{2:0.##}</b> and \"{3}\" with an Exposure Index of <b>{4:0.##}</b> ", 
                    letter, op1.Nazwa, op1.TLop, op2.Nazwa, op2.TLop));
            }
        }

        /// <summary>
        /// Three operations tied by index, with durations.
        /// </summary>
        private void DodajTrzyOperacjeGlowneTL(int opId1, int opId2, int opId3, string letter, List<Operacja> operacjeGlownePosortowaneTL)
        {
            Operacja op1 = operacjeGlownePosortowaneTL[opId1];
            Operacja op2 = operacjeGlownePosortowaneTL[opId2];
            Operacja op3 = operacjeGlownePosortowaneTL[opId3];
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("     {0} \"{1}\" o Wskaźniku Obciązenia wynoszącym <b> {2:0.##} </b> i czasie trwania operacji <b>{3}</b> oraz \"{4}\" o Wskaźniku Obciążenia wynoszącym <b>{5:0.##}</b> i czasie trwania operacji <b>{6}</b> oraz \"{7}\" o Wskaźniku Obciązenia wynoszącym <b>{8:0.##}</b> i czasie trwania operacji <b>{9}</b>", 
                    letter, op1.Nazwa, op1.TLop, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.TLop,  SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.TLop,  SekundyToString(op3.tLacznyCzasTrwania)));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) \"{1}\" with an Exposure Index of <b>{2:0.##}</b> and a total duration of <b>{3}</b> and \"{4}\" with an Exposure Index of <b>{5:0.##}</b> and a total duration of <b>{6}</b> and  \"{7}\" with an Exposure Index of <b>{8:0.##}</b> and a total duration of <b>{9}</b>", 
                    letter, op1.Nazwa, op1.TLop,  SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.TLop, SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.TLop,  SekundyToString(op3.tLacznyCzasTrwania)));
            }
        }

        /// <summary>
        /// Basic-operation line, which also shows the owning main operation from NazwaGlownej.
        /// </summary>
        private void DodajOperacjePodstawowaML(int opId, string letter, List<Operacja> operacjePodstawowePosortowaneML)
        {
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {4}) '{0}' (w operacji głównej \"{1}\"), o obciążeniu średnim wynoszącym <b>{2:0.###}</b> i czasie trwania operacji <b>{3}</b>", 
                    operacjePodstawowePosortowaneML[opId].Nazwa, operacjePodstawowePosortowaneML[opId].NazwaGlownej, operacjePodstawowePosortowaneML[opId].tML, SekundyToString(operacjePodstawowePosortowaneML[opId].tLacznyCzasTrwania), letter));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {4}) '{0}' (in the main operation \"{1}\"), with an average load of <b>{2:0.###}</b> and a total duration of <b>{3}</b>", 
                    operacjePodstawowePosortowaneML[opId].Nazwa, operacjePodstawowePosortowaneML[opId].NazwaGlownej, operacjePodstawowePosortowaneML[opId].tML, SekundyToString(operacjePodstawowePosortowaneML[opId].tLacznyCzasTrwania), letter));
            }
        }

        /// <summary>
        /// Two tied basic operations on one line, each with its main operation.
        /// </summary>
        private void DodajDwieOperacjePodstawoweML(int opId1, int opId2, string letter, List<Operacja> operacjePodstawowePosortowaneML)
        {
            Operacja op1 = operacjePodstawowePosortowaneML[opId1];
            Operacja op2 = operacjePodstawowePosortowaneML[opId2];
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) '{1}' (w operacji głównej \"{2}\"),o obciążeniu średnim wynoszącym <b>{3:0.###}</b> i czasie trwania operacji <b>{4}</b> oraz '{5}' (w operacji głównej \"{6}\"), o obciążeniu średnim wynoszącym <b>{7:0.###}</b> i czasie trwania operacji <b>{8}</b>", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.tML, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.tML, SekundyToString(op2.tLacznyCzasTrwania)));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) '{1}'  (in the main operation \"{2}\"), with an average load of <b>{3:0.###}</b> and a total duration of <b>{4}</b> and '{5}'  (in the main operation \"{6}\"), with an average load of <b>{7:0.###}</b> and a total duration of <b>{8}</b>", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.tML, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.tML,  SekundyToString(op2.tLacznyCzasTrwania)));
            }
        }

        /// <summary>
        /// Three tied basic operations on one line.
        /// </summary>
        private void DodajTrzyOperacjePodstawoweML(int opId1, int opId2, int opId3, string letter, List<Operacja> operacjePodstawowePosortowaneML)
        {
            Operacja op1 = operacjePodstawowePosortowaneML[opId1];
            Operacja op2 = operacjePodstawowePosortowaneML[opId2];
            Operacja op3 = operacjePodstawowePosortowaneML[opId3];
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("   {0}  '{1}' (w operacji głównej \"{2}\"), obciążeniu średnim wynoszącym <b> {3:0.###} </b> i czasie trwania operacji <b>{4}</b> oraz '{5}' (w operacji głównej \"{6}\"), o obciążeniu średnim wynoszącym <b>{7:0.###}</b> i czasie trwania operacji <b>{8}</b>  oraz '{9}' (w operacji głównej \"{10}\"), o obciążeniu średnim wynoszącym <b>{11:0.###}</b> i czasie trwania operacji <b>{12}</b>", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.tML, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.tML, SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.NazwaGlownej, op3.tML,  SekundyToString(op3.tLacznyCzasTrwania)));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("    {0})  '{1}' (in the main operation \"{2}\"), with an average load of <b>{3:0.###}</b> and a total duration of <b>{4}</b> and '{5}' (in the main operation \"{6}\"), with an average load of <b>{7:0.###}</b> and a total duration of <b>{8}</b> and  '{9}' (in the main operation \"{10}\"), with an average load of <b>{11:0.###}</b> and a total duration of <b>{12}</b>", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.tML,  SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.tML,  SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.NazwaGlownej, op3.tML, SekundyToString(op3.tLacznyCzasTrwania)));
            }
        }
        
        /// <summary>
        /// Basic-operation line for the exposure-index ranking.
        /// </summary>
        private void DodajOperacjePodstawowaTL(int opId, string letter, List<Operacja> operacjePodstawowePosortowaneTL)
        {
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {4}) '{0}' (w operacji głównej \"{1}\"), o Wskazniku Obciązenia wynoszącym <b>{2:0.##}</b> i czasie trwania operacji <b>{3}</b>", 
                    operacjePodstawowePosortowaneTL[opId].Nazwa, operacjePodstawowePosortowaneTL[opId].NazwaGlownej, operacjePodstawowePosortowaneTL[opId].TLop, SekundyToString(operacjePodstawowePosortowaneTL[opId].tLacznyCzasTrwania), letter));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {4}) '{0}' (in the main operation \"{1}\"), with an Exposure Index of <b>{2:0.##}</b> and a total duration of<b>{3}</ b >", 
                    operacjePodstawowePosortowaneTL[opId].Nazwa, operacjePodstawowePosortowaneTL[opId].NazwaGlownej, operacjePodstawowePosortowaneTL[opId].TLop, SekundyToString(operacjePodstawowePosortowaneTL[opId].tLacznyCzasTrwania), letter));
            }
        }
        
        /// <summary>
        /// Two basic operations tied by index, with durations.
        /// </summary>
        private void DodajDwieOperacjePodstawoweTL(int opId1, int opId2, string letter, List<Operacja> operacjePodstawowePosortowaneTL)
        {
            Operacja op1 = operacjePodstawowePosortowaneTL[opId1];
            Operacja op2 = operacjePodstawowePosortowaneTL[opId2];
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) '{1}' (w operacji głównej \"{2}\"), o Wskazniku Obciążenia wynoszącym <b>{3:0.##}</b> i czasie trwania <b>{4}</b> oraz '{5}' (w operacji głównej \"{6}\"), o Wskaźniku Obciążenia wynoszącym <b>{7:0.##}</b> i czasie trwania <b>{8}</b> ", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.TLop, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.TLop, SekundyToString(op2.tLacznyCzasTrwania)));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) '{1}' (in the main operation \"{2}\"), with an Exposure Index of <b>{3:0.##}</b> and a total duration of <b>{4}</b> and '{5}' (in the main operation \"{6}\"), with an Exposure Index of <b>{7:0.##}</b> and a total duration of<b>{8}</ b >", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.TLop, SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.TLop, SekundyToString(op2.tLacznyCzasTrwania)));
            }

        }

        /// <summary>
        /// Three basic operations tied by index.
        /// </summary>
        private void DodajTrzyOperacjePodstawoweTL(int opId1, int opId2, int opId3, string letter, List<Operacja> operacjePodstawowePosortowaneTL)
        {
            Operacja op1 = operacjePodstawowePosortowaneTL[opId1];
            Operacja op2 = operacjePodstawowePosortowaneTL[opId2];
            Operacja op3 = operacjePodstawowePosortowaneTL[opId3];
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("     {0} '{1}' (w operacji głównej \"{2}\"), o Wskaźniku Obciązenia wynoszącym <b> {3:0.##} </b> i czasie trwania operacji <b>{4}</b> oraz '{5}' (w operacji głównej \"{6}\"), o Wskaźniku Obciążenia wynoszącym <b>{7:0.##}</b> i czasie trwania operacji <b>{8}</b> oraz '{9}' (w operacji głównej \"{10}\"), o Wskaźniku Obciązenia wynoszącym <b>{11:0.##}</b> i czasie trwania operacji <b>{12}</b>", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.TLop,  SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.TLop,  SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.NazwaGlownej, op3.TLop,  SekundyToString(op3.tLacznyCzasTrwania)));
            }
            else
            {
                tOcenaInformacjeNaEkranie.Add(String.Format("      {0}) '{1}' (in the main operation \"{2}\"), with an Exposure Index of <b>{3:0.##}</b> and a total duration of <b>{4}</b> and '{5}' (in the main operation \"{6}\"), with an Exposure Index of <b>{7:0.##}</b> and a total duration of <b>{8}</b> and '{9}' (in the main operation \"{10}\"), with an Exposure Index of <b>{11:0.##}</b> and a total duration of <b>{12}</b>", 
                    letter, op1.Nazwa, op1.NazwaGlownej, op1.TLop,  SekundyToString(op1.tLacznyCzasTrwania), op2.Nazwa, op2.NazwaGlownej, op2.TLop, SekundyToString(op2.tLacznyCzasTrwania), op3.Nazwa, op3.NazwaGlownej, op3.TLop,  SekundyToString(op3.tLacznyCzasTrwania)));
            }
        }

        /// <summary>
        /// Shortcut that evaluates the neck; the five below do the same for their body parts.
        /// </summary>
        public void CreateListaCzynnosciDlaSzyja()
        {
            CreateListaCzynnosci(CZESC_CIALA.Szyja);            
        }

        public void CreateListaCzynnosciDlaPlecy()
        {
            CreateListaCzynnosci(CZESC_CIALA.Plecy);
        }

        public void CreateListaCzynnosciDlaGornaLewa()
        {
            CreateListaCzynnosci(CZESC_CIALA.GornaLewa);
        }

        public void CreateListaCzynnosciDlaGornaPrawa()
        {
            CreateListaCzynnosci(CZESC_CIALA.GornaPrawa);
        }

        public void CreateListaCzynnosciDlaDolnaLewa()
        {
            CreateListaCzynnosci(CZESC_CIALA.DolnaLewa);
        }

        public void CreateListaCzynnosciDlaDolnaPrawa()
        {
            CreateListaCzynnosci(CZESC_CIALA.DolnaPrawa);
        }


        /// <summary>
        /// Loads the three lists from child elements named Czynnosci, OperacjePodstawowe and
        /// OperacjeGlowne, skipping any missing section. Items are appended to the current lists,
        /// so call Clear first to load a model in place of the current one. A null root changes
        /// nothing.
        /// </summary>
        public void FromXML(XElement root)
        {
            if (root == null) return;
            XElement el = null;

            el = root.Element("Czynnosci");
            if (el != null)
            {                              
                    // Each child element is parsed by the Task constructor, in document order,
                    // which becomes list order.
                    foreach (XElement czynnoscZListy in el.Elements()) mCzynnosci.Add(new Task(czynnoscZListy));
            }
            el = root.Element("OperacjePodstawowe");
            if (el != null)
            {
                foreach (XElement czynnoscZListy in el.Elements()) mOperacjePodstawowe.Add(new Operacja(czynnoscZListy));
            }
            el = root.Element("OperacjeGlowne");
            if (el != null)
            {
                // Main operations are parsed by the same Operacja constructor as basic operations.
                foreach (XElement czynnoscZListy in el.Elements()) mOperacjeGlowne.Add(new Operacja(czynnoscZListy));
            }
        }

        /// <summary>
        /// Writes the same three sections FromXML reads, each in list order, under a root with the
        /// given name. Sections are written even when empty.
        /// </summary>
        public XElement ToXML(string name)
        {
            XElement root = new XElement(name);

            XElement czyn = new XElement("Czynnosci");
            foreach (Task task in mCzynnosci) czyn.Add(task.ToXML());
            root.Add(czyn);

            XElement op = new XElement("OperacjePodstawowe");
            foreach (Operacja oper in mOperacjePodstawowe) op.Add(oper.ToXML());
            root.Add(op);

            XElement og = new XElement("OperacjeGlowne");
            foreach (Operacja oper in mOperacjeGlowne) og.Add(oper.ToXML());
            root.Add(og);

            return root;
        }
        
        /// <summary>
        /// Empties the model and the selection. Entries, report lists and indices of the last
        /// evaluation stay until the next CreateListaCzynnosci.
        /// </summary>
        public void Clear()
        {
            mSelectedCzynnosc = null;
            mCzynnosci.Clear();
            mOperacjePodstawowe.Clear();
            mOperacjeGlowne.Clear();
        }
        
        /// <summary>
        /// Selects the first task with a matching name; an unknown name leaves the previous
        /// selection in place.
        /// </summary>
        public void SelectCzynnosc(string nazwa)
        {
            foreach (Task czynnoscZListy in mCzynnosci)
            {
                if (czynnoscZListy.Nazwa.CompareTo(nazwa) == 0)
                {
                    mSelectedCzynnosc = czynnoscZListy;
                    return;
                }
            }
        }

        /// <summary>
        /// Resets a task to defaults: angles and forces 0, the axis assignments 50 and the other
        /// fields to the values set below. The name placeholder is replaced by AddCzynnosc.
        /// </summary>
        public void InitTask(Task czynnosc)
        {
            czynnosc.Nazwa = "???";
            czynnosc.timeOfTask = 0;
            czynnosc.numberOfTaskPhoto = 0;
            czynnosc.numberOfTaskBegin = 0;
            czynnosc.numberOfTaskEnd = 0;
            czynnosc.Katy.SzyjaQ1 = 0;
            czynnosc.Katy.SzyjaQ2 = 0;
            czynnosc.Katy.SzyjaQ3 = 0;
            czynnosc.Katy.GornaQ1L = 0;
            czynnosc.Katy.GornaQ1P = 0;
            czynnosc.Katy.GornaQ2L = 0;
            czynnosc.Katy.GornaQ2P = 0;
            czynnosc.Katy.GornaQ3L = 0;
            czynnosc.Katy.GornaQ3P = 0;
            czynnosc.Katy.GornaQ4L = 0;
            czynnosc.Katy.GornaQ4P = 0;
            czynnosc.Katy.GornaQ5L = 0;
            czynnosc.Katy.GornaQ5P = 0;
            czynnosc.Katy.GornaQ6L = 0;
            czynnosc.Katy.GornaQ6P = 0;
            czynnosc.Katy.GornaQ7L = 0;
            czynnosc.Katy.GornaQ7P = 0;
            czynnosc.Katy.LedzwiowaQ1 = 0;
            czynnosc.Katy.LedzwiowaQ2 = 0;
            czynnosc.Katy.LedzwiowaQ3 = 0;
            czynnosc.Katy.DolnaQ1L = 0;
            czynnosc.Katy.DolnaQ1P = 0;
            czynnosc.Katy.DolnaQ2L = 0;
            czynnosc.Katy.DolnaQ2P = 0;
            czynnosc.Katy.PodparcieGornaLewa = 2;
            czynnosc.Katy.PodparcieGornaPrawa = 2;
            czynnosc.Katy.PodparciePlecy = 1;
            czynnosc.Katy.PodparciePosladki = 1;
            czynnosc.Katy.CzteryKonczyny = 1;
            czynnosc.Katy.TrzyGornaLewa = 1;
            czynnosc.Katy.TrzyGornaPrawa = 1;
            czynnosc.Katy.PrzyporzadkowanieOsX = 50;
            czynnosc.Katy.PrzyporzadkowanieOsY = 50;
            czynnosc.Katy.PrzyporzadkowanieOsZ = 50;            
            czynnosc.Sily.RodzajSily = 1;
            czynnosc.Sily.SciskRekiL = 0;
            czynnosc.Sily.SciskRekiP = 0;
            czynnosc.Sily.ChwytPalcowyL = 0;
            czynnosc.Sily.ChwytPalcowyP = 0;
            czynnosc.Sily.ChwytSzczypcowyL = 0;
            czynnosc.Sily.ChwytSzczypcowyP = 0;
            czynnosc.Sily.PchanieL = 0;
            czynnosc.Sily.PchanieP = 0;
            czynnosc.Sily.PodnoszenieL = 0;
            czynnosc.Sily.PodnoszenieP = 0;
            czynnosc.Sily.OdwracanieL = 0;
            czynnosc.Sily.OdwracanieP = 0;
            czynnosc.Sily.NawracanieL = 0;
            czynnosc.Sily.NawracanieP = 0;
            czynnosc.Sily.ChwytNarzedziaL = 0;
            czynnosc.Sily.ChwytNarzedziaP = 0;
            czynnosc.Sily.ChwytPalcamiL = 0;
            czynnosc.Sily.ChwytPalcamiP = 0;
            czynnosc.Sily.UtrzymywanieL = 0;
            czynnosc.Sily.UtrzymywanieP = 0;
            czynnosc.Sily.NaciskKonczynyDolnejL = 0;
            czynnosc.Sily.NaciskKonczynyDolnejP = 0;
            czynnosc.Sily.PodnoszenieRamieL = 0;
            czynnosc.Sily.PodnoszenieRamieP = 0;
            czynnosc.Sily.WzglednaGornaL = 0;
            czynnosc.Sily.WzglednaGornaP = 0;
            czynnosc.Sily.WzglednaDolnaL = 0;
            czynnosc.Sily.WzglednaDolnaP = 0;
            czynnosc.Sily.PchanieCialem = 1;
            czynnosc.Sily.PodnoszenieCialem = 1;
            czynnosc.Sily.BezPowiazaniazCiezarem = 1;
            czynnosc.Sily.BezPowiazaniazCiezaremL =  1;



        }

        /// <summary>
        /// The copy receives the original name with "Copy" appended. It is added to mCzynnosci
        /// here, and AddKopiujCzynnosc returns it.
        /// </summary>
        public Task InitKopiujCzynnosc(Task czyn)
        {
            // Built from a new Task, so fields not assigned below keep Task's own defaults.
            Task czynnosc = new Task();
            czynnosc.Nazwa = czyn.Nazwa + "Copy";
            czynnosc.Katy.SzyjaQ1 = czyn.Katy.SzyjaQ1;
            czynnosc.Katy.SzyjaQ2 = czyn.Katy.SzyjaQ2;
            czynnosc.Katy.SzyjaQ3 = czyn.Katy.SzyjaQ3;
            czynnosc.Katy.GornaQ1L = czyn.Katy.GornaQ1L;
            czynnosc.Katy.GornaQ1P = czyn.Katy.GornaQ1P;
            czynnosc.Katy.GornaQ2L = czyn.Katy.GornaQ2L;
            czynnosc.Katy.GornaQ2P = czyn.Katy.GornaQ2P;
            czynnosc.Katy.GornaQ3L = czyn.Katy.GornaQ3L;
            czynnosc.Katy.GornaQ3P = czyn.Katy.GornaQ3P;
            czynnosc.Katy.GornaQ4L = czyn.Katy.GornaQ4L;
            czynnosc.Katy.GornaQ4P = czyn.Katy.GornaQ4P;
            czynnosc.Katy.GornaQ5L = czyn.Katy.GornaQ5L;
            czynnosc.Katy.GornaQ5P = czyn.Katy.GornaQ5P;
            czynnosc.Katy.GornaQ6L = czyn.Katy.GornaQ6L;
            czynnosc.Katy.GornaQ6P = czyn.Katy.GornaQ6P;
            czynnosc.Katy.GornaQ7L = czyn.Katy.GornaQ7L;
            czynnosc.Katy.GornaQ7P = czyn.Katy.GornaQ7P;
            czynnosc.Katy.LedzwiowaQ1 = czyn.Katy.LedzwiowaQ1;
            czynnosc.Katy.LedzwiowaQ2 = czyn.Katy.LedzwiowaQ2;
            czynnosc.Katy.LedzwiowaQ3 = czyn.Katy.LedzwiowaQ3;
            czynnosc.Katy.DolnaQ1L = czyn.Katy.DolnaQ1L;
            czynnosc.Katy.DolnaQ1P = czyn.Katy.DolnaQ1P;
            czynnosc.Katy.DolnaQ2L = czyn.Katy.DolnaQ2L;
            czynnosc.Katy.DolnaQ2P = czyn.Katy.DolnaQ2P;
            czynnosc.Katy.PodparcieGornaLewa = czyn.Katy.PodparcieGornaLewa;
            czynnosc.Katy.PodparcieGornaPrawa = czyn.Katy.PodparcieGornaPrawa;
            czynnosc.Katy.PodparciePlecy = czyn.Katy.PodparciePlecy;
            czynnosc.Katy.PodparciePosladki = czyn.Katy.PodparciePosladki;            
            czynnosc.Katy.CzteryKonczyny = czyn.Katy.CzteryKonczyny;
            czynnosc.Katy.TrzyGornaLewa = czyn.Katy.TrzyGornaLewa;
            czynnosc.Katy.TrzyGornaPrawa = czyn.Katy.TrzyGornaPrawa;
            
            czynnosc.Sily.RodzajSily = czyn.Sily.RodzajSily;
            czynnosc.Sily.SciskRekiL = czyn.Sily.SciskRekiL;
            czynnosc.Sily.SciskRekiP = czyn.Sily.SciskRekiP;
            czynnosc.Sily.ChwytPalcowyL = czyn.Sily.ChwytPalcowyL;
            czynnosc.Sily.ChwytPalcowyP = czyn.Sily.ChwytPalcowyP;
            czynnosc.Sily.ChwytSzczypcowyL = czyn.Sily.ChwytSzczypcowyL;
            czynnosc.Sily.ChwytSzczypcowyP = czyn.Sily.ChwytSzczypcowyP;
            czynnosc.Sily.PchanieL = czyn.Sily.PchanieL;
            czynnosc.Sily.PchanieP = czyn.Sily.PchanieP;
            czynnosc.Sily.PodnoszenieL = czyn.Sily.PodnoszenieL;
            czynnosc.Sily.PodnoszenieP = czyn.Sily.PodnoszenieP;
            czynnosc.Sily.OdwracanieL = czyn.Sily.OdwracanieL;
            czynnosc.Sily.OdwracanieP = czyn.Sily.OdwracanieP;
            czynnosc.Sily.NawracanieL = czyn.Sily.NawracanieL;
            czynnosc.Sily.NawracanieP = czyn.Sily.NawracanieP;
            czynnosc.Sily.UtrzymywanieL = czyn.Sily.UtrzymywanieL;
            czynnosc.Sily.UtrzymywanieP = czyn.Sily.UtrzymywanieP;
            czynnosc.Sily.NaciskKonczynyDolnejL = czyn.Sily.NaciskKonczynyDolnejL;
            czynnosc.Sily.NaciskKonczynyDolnejP = czyn.Sily.NaciskKonczynyDolnejP;
            czynnosc.Sily.PodnoszenieRamieL = czyn.Sily.PodnoszenieRamieL;
            czynnosc.Sily.PodnoszenieRamieP = czyn.Sily.PodnoszenieRamieP;
            czynnosc.Sily.WzglednaGornaL = czyn.Sily.WzglednaGornaL;
            czynnosc.Sily.WzglednaGornaP = czyn.Sily.WzglednaGornaP;
            czynnosc.Sily.WzglednaDolnaL = czyn.Sily.WzglednaDolnaL;
            czynnosc.Sily.WzglednaDolnaP = czyn.Sily.WzglednaDolnaP;
            czynnosc.Sily.PchanieCialem = czyn.Sily.PchanieCialem;
            czynnosc.Sily.PodnoszenieCialem = czyn.Sily.PodnoszenieCialem;
            czynnosc.Sily.BezPowiazaniazCiezarem = czyn.Sily.BezPowiazaniazCiezarem;
            czynnosc.Sily.BezPowiazaniazCiezaremL = czyn.Sily.BezPowiazaniazCiezaremL;            
            // The copy is appended to the end of mCzynnosci; no operation refers to it until an
            // element is given its name.
            mCzynnosci.Add(czynnosc);
            return czynnosc;
        }

        /// <summary>
        /// Walks the entries left by the last CreateListaCzynnosci run. It reads only entries
        /// flagged as the first of their main operation, and within those the ones also flagged as
        /// the first of their basic operation.
        /// </summary>
        public void InitKopiujOperacjaGlowna(CzynnoscCzescCiala cccc)
        {
            CzynnoscCzescCiala czynnoscCzescCialaPoprzedzajaca = new CzynnoscCzescCiala();
            foreach (CzynnoscCzescCiala czynnoscCzescCiala in mCzynnosciCzescCiala)
            {
                if (czynnoscCzescCiala.mPierwszaCzynnoscOperacjiGlownej)
                {
                    czynnoscCzescCialaPoprzedzajaca.mObciazenieOperacjiGlownej = czynnoscCzescCiala.mObciazenieOperacjiGlownej;
                    czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaOperacjiGlownej = czynnoscCzescCiala.mCzasTrwaniaOperacjiGlownej;
                    czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaOperacjiGlownej = czynnoscCzescCiala.mCzasTrwaniaOperacjiGlownej;
                    czynnoscCzescCialaPoprzedzajaca.mObciazenieOperacjiGlownej = czynnoscCzescCiala.mObciazenieOperacjiGlownej;
                    czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaOperacjiGlownej = czynnoscCzescCiala.mCzasTrwaniaOperacjiGlownej;
                    czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpG = czynnoscCzescCiala.mLiczbaPowtorzenOpG;

                    czynnoscCzescCialaPoprzedzajaca.mOperacjaGlowna.Nazwa = czynnoscCzescCiala.mOperacjaGlowna.Nazwa + "Copy";                 

                    if (czynnoscCzescCiala.mPierwszaCzynnoscOperacjiPodstawowej)
                    {
                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen;
                        czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzenOpP = czynnoscCzescCiala.mLiczbaPowtorzenOpP;
                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.TLop = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.TLop;
                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania;
                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.tML = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tML;
                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji = czynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji;

                        czynnoscCzescCialaPoprzedzajaca.mOperacjaPodstawowa.Nazwa = czynnoscCzescCiala.mOperacjaPodstawowa.Nazwa;
                        czynnoscCzescCialaPoprzedzajaca.mCzynnosc.tRF = czynnoscCzescCiala.mCzynnosc.tRF;
                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaBezPowtorzen = czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen;
                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaCalkowity = czynnoscCzescCiala.mCzasTrwaniaCalkowity;                        
                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaCzynnosciJednostkowy = czynnoscCzescCiala.mCzasTrwaniaCzynnosciJednostkowy;
                        czynnoscCzescCialaPoprzedzajaca.mCzasTrwaniaBezPowtorzen = czynnoscCzescCiala.mCzasTrwaniaBezPowtorzen;
                        czynnoscCzescCialaPoprzedzajaca.mLiczbaPowtorzen = czynnoscCzescCiala.mLiczbaPowtorzen;
                        czynnoscCzescCialaPoprzedzajaca.mCzynnosc.Nazwa = czynnoscCzescCiala.mCzynnosc.Nazwa;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a defaulted task with the given name at the end. Names are not checked for
        /// duplicates, and lookups by name return the first match.
        /// </summary>
        public Task AddCzynnosc(string nazwa)
        {
            Task czynnosc = new Task();
            InitTask(czynnosc);
            czynnosc.Nazwa = nazwa;
            mCzynnosci.Add(czynnosc);
            return czynnosc;
        }

        /// <summary>
        /// Delegates to InitKopiujCzynnosc, which also appends the copy to mCzynnosci.
        /// </summary>
        public Task AddKopiujCzynnosc(Task czynnosc)
        {            
            return InitKopiujCzynnosc(czynnosc);
        }

        /// <summary>
        /// New basic operation with an empty element list; its repetitions are not set here.
        /// </summary>
        public void AddOpercjaPodstawowa(string nazwa)
        {
            Operacja operacja = new Operacja();
            operacja.Nazwa = nazwa;
            operacja.Elementy = new List<ElementOperacji>();
            mOperacjePodstawowe.Add(operacja);
        }

        /// <summary>
        /// New main operation with a repetition count, which multiplies every duration beneath it
        /// in the evaluation.
        /// </summary>
        public void AddOpercjaGlowna(string nazwa, int liczbaPowtorzen)
        {
            Operacja operacja = new Operacja();
            operacja.Nazwa = nazwa;
            operacja.LiczbaPowtorzen = liczbaPowtorzen;
            operacja.Elementy = new List<ElementOperacji>();
            mOperacjeGlowne.Add(operacja);
        }

        /// <summary>
        /// The new main operation uses the given elements list object itself, so changes made
        /// through either operation show in both.
        /// </summary>
        public void AddKopiujOpercjaGlowna(string nazwa, int liczbaPowtorzen, List<ElementOperacji> elementy)
        {
            Operacja operacja = new Operacja();
            operacja.Nazwa = nazwa;
            operacja.LiczbaPowtorzen = liczbaPowtorzen;
            operacja.Elementy = elementy;
            mOperacjeGlowne.Add(operacja);
        }

        /// <summary>
        /// Appends an element naming a task to the first basic operation with the given name.
        /// Duration and repetitions start at 0, so the element adds nothing to the evaluation until
        /// edited. An unknown operation name does nothing.
        /// </summary>
        public void AddElementOperacjiPodstawowej(string nazwaOperacji, string nazwaCzynnosci)
        {
            foreach (Operacja operacjaZListy in mOperacjePodstawowe)
            {
                if (operacjaZListy.Nazwa.CompareTo(nazwaOperacji) == 0)
                {
                    ElementOperacji elem = new ElementOperacji();
                    elem.CzasTrwania = 0f;
                    elem.LiczbaPowtorzen = 0;
                    elem.Nazwa = nazwaCzynnosci;
                    operacjaZListy.Elementy.Add(elem);
                    return;
                }
            }
        }

        /// <summary>
        /// Same for main operations, where the element names a basic operation.
        /// </summary>
        public void AddElementOperacjiGlownej(string nazwaOperacji, string nazwaCzynnosci)
        {
            foreach (Operacja operacjaZListy in mOperacjeGlowne)
            {
                if (operacjaZListy.Nazwa.CompareTo(nazwaOperacji) == 0)
                {
                    ElementOperacji elem = new ElementOperacji();
                    elem.CzasTrwania = 0f;
                    elem.LiczbaPowtorzen = 0;
                    elem.Nazwa = nazwaCzynnosci;
                    operacjaZListy.Elementy.Add(elem);
                    return;
                }
            }
        }

        /// <summary>
        /// Moves the task at c2 to position c1 rather than exchanging the two. Example: [A, B, C,
        /// D] with c1 = 0 and c2 = 2 gives [C, A, B, D]. An index at or past the end does nothing.
        /// </summary>
        public void SwapCzynnosc(int c1, int c2)
        {
            if (c1 >= mCzynnosci.Count) return;
            if (c2 >= mCzynnosci.Count) return;
            Task cz = mCzynnosci[c2];
            // Remove by reference takes out the first occurrence of that object.
            mCzynnosci.Remove(cz);
            mCzynnosci.Insert(c1, cz);
        }

        /// <summary>
        /// Same move for basic operations; order here is the order of evaluation and saving.
        /// </summary>
        public void SwapOperacjePodstawowe(int c1, int c2)
        {
            if (c1 >= mOperacjePodstawowe.Count) return;
            if (c2 >= mOperacjePodstawowe.Count) return;
            Operacja cz = mOperacjePodstawowe[c2];
            mOperacjePodstawowe.Remove(cz);
            mOperacjePodstawowe.Insert(c1, cz);
        }

        /// <summary>
        /// Same move for main operations, whose order sets the order of entries in the evaluation.
        /// </summary>
        public void SwapOperacjeGlowne(int c1, int c2)
        {
            if (c1 >= mOperacjeGlowne.Count) return;
            if (c2 >= mOperacjeGlowne.Count) return;
            Operacja cz = mOperacjeGlowne[c2];
            mOperacjeGlowne.Remove(cz);
            mOperacjeGlowne.Insert(c1, cz);
        }

        /// <summary>
        /// Same move for the elements of the first basic operation with the given name.
        /// </summary>
        public void SwapElementOperacjiPodstawowej(string nazwaOperacji, int c1, int c2)
        {
            foreach (Operacja operacjaZListy in mOperacjePodstawowe)
            {
                if (operacjaZListy.Nazwa.CompareTo(nazwaOperacji) == 0)
                {                    
                    if (c1 >= operacjaZListy.Elementy.Count) return;
                    if (c2 >= operacjaZListy.Elementy.Count) return;
                    ElementOperacji elem = operacjaZListy.Elementy[c2];
                    operacjaZListy.Elementy.Remove(elem);
                    operacjaZListy.Elementy.Insert(c1, elem);
                    return;
                }
            }
        }
        
        /// <summary>
        /// Same move for the elements of the first main operation with the given name.
        /// </summary>
        public void SwapElementOperacjiGlownej(string nazwaOperacji, int c1, int c2)
        {
            foreach (Operacja operacjaZListy in mOperacjeGlowne)
            {
                if (operacjaZListy.Nazwa.CompareTo(nazwaOperacji) == 0)
                {
                    if (c1 >= operacjaZListy.Elementy.Count) return;
                    if (c2 >= operacjaZListy.Elementy.Count) return;
                    ElementOperacji elem = operacjaZListy.Elementy[c2];
                    operacjaZListy.Elementy.Remove(elem);
                    operacjaZListy.Elementy.Insert(c1, elem);
                    return;
                }
            }
        }

        /// <summary>
        /// Matches are collected first, because removing from Elements inside its own foreach would
        /// throw an InvalidOperationException.
        /// </summary>
        private void RemoveElementOperacji(string nazwa, Operacja op)
        {
            List<ElementOperacji> temp = new List<ElementOperacji>();
            foreach (ElementOperacji operacjaZListy in op.Elementy)
            {
                if (operacjaZListy.Nazwa.CompareTo(nazwa) == 0) temp.Add(operacjaZListy);
            }
            foreach (ElementOperacji operacjaZListy in temp) op.Elementy.Remove(operacjaZListy);
        }

        /// <summary>
        /// Removing a task also strips every basic-operation element naming it; main operations are
        /// not scanned, since their elements name basic operations.
        /// </summary>
        public void RemoveCzynnosc(int index)
        {
            if (index < 0) return;
            if (index >= mCzynnosci.Count) return;
            string nazwa = mCzynnosci[index].Nazwa;
            mCzynnosci.RemoveAt(index);
            foreach (Operacja operacjaZListy in mOperacjePodstawowe)
            {
                RemoveElementOperacji(nazwa, operacjaZListy);
            }            
        }

        /// <summary>
        /// Removing a basic operation strips every main-operation element that names it.
        /// </summary>
        public void RemoveOperacjaPodstawowa(int index)
        {
            if (index < 0) return;
            if (index >= mOperacjePodstawowe.Count) return;
            string nazwa = mOperacjePodstawowe[index].Nazwa;
            mOperacjePodstawowe.RemoveAt(index);
            foreach (Operacja operacjaZListy in mOperacjeGlowne)
            {
                RemoveElementOperacji(nazwa, operacjaZListy);
            }
        }

        /// <summary>
        /// Main operations are not referenced by name from other lists, so nothing else is updated.
        /// </summary>
        public void RemoveOperacjaGlowna(int index)
        {
            if (index < 0) return;
            if (index >= mOperacjeGlowne.Count) return;
            mOperacjeGlowne.RemoveAt(index);
        }

        /// <summary>
        /// Removes one element of a main operation by position; invalid indices do nothing.
        /// </summary>
        public void RemoveOperacjaPodstawowaOperacjiGlownej(int indexOperacja, int indexElement)
        {
            if (indexOperacja < 0) return;
            if (indexOperacja >= mOperacjeGlowne.Count) return;
            Operacja operacja = mOperacjeGlowne[indexOperacja];
            if (indexElement < 0) return;
            if (indexElement >= operacja.Elementy.Count) return;
            operacja.Elementy.RemoveAt(indexElement);
        }

        /// <summary>
        /// Removes one element of a basic operation by position; invalid indices do nothing.
        /// </summary>
        public void RemoveCzynnoscOperacjiPodstawowej(int indexOperacja, int indexElement)
        {
            if (indexOperacja < 0) return;
            if (indexOperacja >= mOperacjePodstawowe.Count) return;
            Operacja operacja = mOperacjePodstawowe[indexOperacja];
            if (indexElement < 0) return;
            if (indexElement >= operacja.Elementy.Count) return;
            operacja.Elementy.RemoveAt(indexElement);
        }


        /// <summary>
        /// Model lists in evaluation and save order; operation elements refer to their members by
        /// name.
        /// </summary>
        public List<Task> mCzynnosci = new List<Task>();
        public List<Operacja> mOperacjePodstawowe = new List<Operacja>();
        public List<Operacja> mOperacjeGlowne = new List<Operacja>();
        /// <summary>
        /// Set by SelectCzynnosc and cleared by Clear.
        /// </summary>
        public Task mSelectedCzynnosc = null;
        /// <summary>
        /// Report lines rebuilt on each evaluation, with the markup markers written above.
        /// </summary>
        public List<string> tOcenaInformacjeNaEkranie = new List<string>();
        public List<string> tOcenaRekomendacje = new List<string>();
        /// <summary>
        /// Same value as the static TL after an evaluation, kept on the instance.
        /// </summary>
        public float mWskaznikObciazeniaDzienPracy = 0f;
        /// <summary>
        /// Final merged entries of the last evaluation; InitKopiujOperacjaGlowna reads them.
        /// </summary>
        public List<CzynnoscCzescCiala> mCzynnosciCzescCiala = new List<CzynnoscCzescCiala>();
        public CZESC_CIALA mSelectedCzescCiala = CZESC_CIALA.Szyja;
        public float CzasTrwaniaDniaPracy = 0f;        
        public float ZmiennoscWprowadzona = 0f;
        /// <summary>
        /// Multiplier applied only to the work time and task count shown in the summary line.
        /// </summary>
        public float LiczbaZestawuOperacji = 1f;

        /// <summary>
        /// The default constructor chains to the other one; state comes from the field
        /// initializers.
        /// </summary>
        public CStanowiskoPracy():this(0d)
        {
        }

        public CStanowiskoPracy(double CzasTrwaniaDniaPracy)
        {
        }
    }    
}
