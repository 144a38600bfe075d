/*
 * Builds the single-task assessment grid of the workstation form and the flat result tables drawn
 * from the same data. Choosing a body-part button, or returning to the tab, loads that part's
 * items into mStanowisko.mCzynnosciCzescCiala and rebuilds a three-level grid: main operation,
 * basic operation, task. Each CzynnoscCzescCiala stores its own expanded or collapsed state, and
 * mRowToCzynnosc maps every grid row back to its item and level. Clicking a name cell shows the
 * colour-coded recommendation and, at the two operation levels, toggles expansion and rebuilds;
 * mAutomaticSelect and mOcenaPoKliknieciu absorb the selection events this raises. The Budowanie*
 * methods flatten the list into TabeleWynikow rows per level, and the Skracanie* methods keep one
 * row per name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Refreshes the single-task tab for whichever body part is stored in
        /// mWybranaCzescCialaCzynnosci. A selected part reruns its button handler with null
        /// arguments, which reloads the item list and rebuilds the grid, so the tab always shows
        /// current data. With no part selected it clears the button highlights and the grid, and
        /// shows a prompt in the current language.
        /// </summary>
        private void SelectedTabPojedynczaCzynnosc()
        {
            switch (mWybranaCzescCialaCzynnosci)
            {
                // Only the grid rows are cleared here; mRowToCzynnosc keeps its old entries until
                // the next rebuild.
                case CZESC_CIALA.Unselected:
                    PojedynczaCzynnoscClearButtonColor();
                    dataGridOcenaPojedynczeCzynnosci.Rows.Clear();
                    if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    {
                        textRekomendacjaCzynnosc.Text = "Zaznacz czynność lub operację by zobaczyć rekomendacje...";
                    }
                    else
                    {
                        textRekomendacjaCzynnosc.Text = "Select a task or operation to see recommendations...";
                    }
                    break;

                case CZESC_CIALA.GornaPrawa:
                    // The handlers ignore sender and e, so passing null is enough to reuse them.
                    ocenaKonczynaGornaPrawa_Click(null, null);
                    break;

                case CZESC_CIALA.GornaLewa:
                    ocenaKonczynaGornaLewa_Click(null, null);
                    break;

                case CZESC_CIALA.DolnaPrawa:
                    ocenaKonczynaDolnaPrawa_Click(null, null);
                    break;

                case CZESC_CIALA.DolnaLewa:
                    ocenaKonczynaDolnaLewa_Click(null, null);
                    break;

                case CZESC_CIALA.Szyja:
                    ocenaSzyja_Click(null, null);
                    break;

                case CZESC_CIALA.Plecy:
                    ocenaPlecy_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Refreshes tab 1 (single tasks) and tab 2 (working day) each time they are opened. Any
        /// other index, including tab 0, does nothing.
        /// </summary>
        private void tabControlUniwersalneStanowiskoPracy_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControlUniwersalneStanowiskoPracy.SelectedIndex)
            {
                case 1:
                    SelectedTabPojedynczaCzynnosc();
                    break;

                case 2:
                    SelectedTabDzienPracy();
                    break;
            }
        }
        /// <summary>
        /// Refills the working-day grid once for each of the six body parts, in a fixed order. The
        /// field is set before each call and passed in as the argument as well. Afterwards
        /// mWybranaCzescCialaDzienPracy is left at Szyja. Every path returns true.
        /// </summary>
        public bool EksportPdf()
        {
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.GornaPrawa;
            FillGridOcenaObciazeniaDlaDniaPracy(mWybranaCzescCialaDzienPracy);
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.GornaLewa;
            FillGridOcenaObciazeniaDlaDniaPracy(mWybranaCzescCialaDzienPracy);
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.DolnaPrawa;
            FillGridOcenaObciazeniaDlaDniaPracy(mWybranaCzescCialaDzienPracy);
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.DolnaLewa;
            FillGridOcenaObciazeniaDlaDniaPracy(mWybranaCzescCialaDzienPracy);
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.Plecy;
            FillGridOcenaObciazeniaDlaDniaPracy(mWybranaCzescCialaDzienPracy);
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.Szyja;
            FillGridOcenaObciazeniaDlaDniaPracy(mWybranaCzescCialaDzienPracy);

            return true;

        }
        /// <summary>
        /// Keeps the first row for each distinct NazwaOperacjiGlownej and returns those rows in
        /// their original order. TempTabelaDoSkracania is the caller's list itself, not a copy, so
        /// the later duplicates are also removed from the argument. Example: names A, B, A, C, B
        /// give [A, B, C]; the input list also ends as [A, B, C]. An empty list returns an empty
        /// list. Names are compared as string values, and two null names count as the same name.
        /// </summary>
        public static List<TabeleWynikow> SkracanieTabeliOperacjaGlowna(List<TabeleWynikow> TabelaDoSkrocenia)
        {
            List<TabeleWynikow> TabelaZeSkroconymiOperacjami = new List<TabeleWynikow>();
            List<TabeleWynikow> TempTabelaDoSkracania = new List<TabeleWynikow>();
            TabeleWynikow ForLook = new TabeleWynikow();
            TabeleWynikow ForLook1 = new TabeleWynikow();
            TabeleWynikow TabelaToRemove = new TabeleWynikow();
            String TempName = null;
            String NastNazwa = null;
            int Rozmiar = 0;
            Rozmiar = TabelaDoSkrocenia.Count;
            // A single row is copied straight across. With zero rows the loop below simply never
            // runs.
            if (TabelaDoSkrocenia.Count == 1)
            {
                TabelaZeSkroconymiOperacjami.Add(TabelaDoSkrocenia[0]);
            }
            else
            {
                TempTabelaDoSkracania = TabelaDoSkrocenia;
                for (int i = 0; i < Rozmiar; i++)
                {
                    ForLook = TempTabelaDoSkracania[i];
                    TempName = ForLook.NazwaOperacjiGlownej;
                    // Row i has survived every earlier pass, because any earlier row with the same
                    // name would already have removed it, so it is the first row with that name.
                    TabelaZeSkroconymiOperacjami.Add(TempTabelaDoSkracania[i]);
                    for (int j = i + 1; j < Rozmiar; j++)
                    {
                        ForLook1 = TempTabelaDoSkracania[j];
                        NastNazwa = ForLook1.NazwaOperacjiGlownej;
                        if (TempName != NastNazwa)
                        {
                            continue;
                        }
                        else
                        {
                            TabelaToRemove = ForLook1;
                            // Removing shifts every later element down by one, so the bound
                            // shrinks and j steps back. The element that slid into slot j is then
                            // checked on the next pass instead of being skipped.
                            TempTabelaDoSkracania.Remove(TabelaToRemove);
                            Rozmiar--;
                            j--;
                        }
                    }
                }
            }
            return TabelaZeSkroconymiOperacjami;
        }
        /// <summary>
        /// Same first-of-each-name reduction as SkracanieTabeliOperacjaGlowna, keyed on
        /// NazwaOperacji. It also removes the duplicates from the list passed in.
        /// </summary>
        public static List<TabeleWynikow> SkracanieTabeliOperacja(List<TabeleWynikow> TabelaDoSkrocenia)
        {
            List<TabeleWynikow> TabelaZeSkroconymiOperacjami = new List<TabeleWynikow>();
            List<TabeleWynikow> TempTabelaDoSkracania = new List<TabeleWynikow>();
            TabeleWynikow ForLook = new TabeleWynikow();
            TabeleWynikow ForLook1 = new TabeleWynikow();
            TabeleWynikow TabelaToRemove = new TabeleWynikow();
            String TempName = null;
            String NastNazwa = null;
            int Rozmiar = 0;
            Rozmiar = TabelaDoSkrocenia.Count;
            if (TabelaDoSkrocenia.Count == 1)
            {
                TabelaZeSkroconymiOperacjami.Add(TabelaDoSkrocenia[0]);
            }
            else
            {
                TempTabelaDoSkracania = TabelaDoSkrocenia;
                for (int i = 0; i < Rozmiar; i++)
                {
                    ForLook = TempTabelaDoSkracania[i];
                    TempName = ForLook.NazwaOperacji;
                    TabelaZeSkroconymiOperacjami.Add(TempTabelaDoSkracania[i]);
                    for (int j = i + 1; j < Rozmiar; j++)
                    {
                        ForLook1 = TempTabelaDoSkracania[j];
                        NastNazwa = ForLook1.NazwaOperacji;
                        if (TempName != NastNazwa)
                        {
                            continue;
                        }
                        else
                        {
                            TabelaToRemove = ForLook1;
                            // Remove takes out the first element equal to ForLook1. Rozmiar and j
                            // are lowered so the indices match the shorter list.
                            TempTabelaDoSkracania.Remove(TabelaToRemove);
                            Rozmiar--;
                            j--;
                        }
                    }
                }
            }
            return TabelaZeSkroconymiOperacjami;
        }
        /// <summary>
        /// Same reduction again, keyed on NazwaCzynnosciOperacji, the task name. The argument list
        /// is shortened in place here as well.
        /// </summary>
        public static List<TabeleWynikow> SkracanieTabeliCzynnosc(List<TabeleWynikow> TabelaDoSkrocenia)
        {
            List<TabeleWynikow> TabelaZeSkroconymiOperacjami = new List<TabeleWynikow>();
            List<TabeleWynikow> TempTabelaDoSkracania = new List<TabeleWynikow>();
            TabeleWynikow ForLook = new TabeleWynikow();
            TabeleWynikow ForLook1 = new TabeleWynikow();
            TabeleWynikow TabelaToRemove = new TabeleWynikow();
            String TempName = null;
            String NastNazwa = null;
            int Rozmiar = 0;
            Rozmiar = TabelaDoSkrocenia.Count;
            if (TabelaDoSkrocenia.Count == 1)
            {
                TabelaZeSkroconymiOperacjami.Add(TabelaDoSkrocenia[0]);
            }
            else
            {
                TempTabelaDoSkracania = TabelaDoSkrocenia;
                for (int i = 0; i < Rozmiar; i++)
                {
                    ForLook = TempTabelaDoSkracania[i];
                    TempName = ForLook.NazwaCzynnosciOperacji;
                    TabelaZeSkroconymiOperacjami.Add(TempTabelaDoSkracania[i]);
                    for (int j = i + 1; j < Rozmiar; j++)
                    {
                        ForLook1 = TempTabelaDoSkracania[j];
                        NastNazwa = ForLook1.NazwaCzynnosciOperacji;
                        if (TempName != NastNazwa)
                        {
                            continue;
                        }
                        else
                        {
                            TabelaToRemove = ForLook1;
                            TempTabelaDoSkracania.Remove(TabelaToRemove);
                            Rozmiar--;
                            j--;
                        }
                    }
                }
            }
            return TabelaZeSkroconymiOperacjami;
        }
        /// <summary>
        /// Builds one result row per main operation. Only the item flagged as the first of its main
        /// operation contributes, so each main operation appears once. The list is first rebuilt
        /// for the working day of the chosen body part, and then mStanowisko.mCzynnosciCzescCiala
        /// is read. This is the same list the single-task grid walks, so calling this method
        /// changes what that grid would show on its next rebuild.
        /// </summary>
        public List<TabeleWynikow> BudowanieTabeliGlownej(CZESC_CIALA WybranaCzescCiala)
        {
            //Połączenie w dane tabele wyników
            mStanowisko.CreateListaCzynnosciDzienPracy(WybranaCzescCiala);
            List<TabeleWynikow> TWynik = new List<TabeleWynikow>();

            foreach (CzynnoscCzescCiala czynnosc in mStanowisko.mCzynnosciCzescCiala)
            {
                // The TabelaGlowna field gets a new object on every item, including items that are
                // not added. After the loop it holds the last one created.
                TabelaGlowna = new TabeleWynikow();
                if (czynnosc.mPierwszaCzynnoscOperacjiGlownej == true)
                {

                    #region Budowanie Tabeli Wyników

                    float SekundyTemp = czynnosc.mCzasTrwaniaOperacjiGlownej;
                    String CzasSTemp = SekundyToStringBezSekund(SekundyTemp);
                    // Average load is total load divided by total duration. For example, load 12
                    // over 4 s gives 3. A duration of zero or less gives 0 instead of a division.
                    if (czynnosc.mCzasTrwaniaOperacjiGlownej > 0)
                        TabelaGlowna.ObciazenieSrednie = (czynnosc.mObciazenieOperacjiGlownej) / (czynnosc.mCzasTrwaniaOperacjiGlownej);
                    else
                        TabelaGlowna.ObciazenieSrednie = 0;
                    TabelaGlowna.WskaznikObciazenia = czynnosc.mOperacjaGlownaZintegrowana.TLop;
                    TabelaGlowna.NazwaOperacji = czynnosc.mOperacjaGlowna.Nazwa;
                    // NazwaOperacji takes the plain main-operation name and NazwaOperacjiGlownej
                    // the integrated one. SkracanieTabeliOperacjaGlowna groups rows on the latter.
                    TabelaGlowna.NazwaOperacjiGlownej = czynnosc.mOperacjaGlownaZintegrowana.Nazwa;
                    TabelaGlowna.CzasTrwania = CzasSTemp;
                    // RekomendacjeSkrocone keeps only the text. RekomAndFlag therefore carries no
                    // colour flag from GetRekomendacjaDlaOperacjiGlownej.
                    TabelaGlowna.RekomAndFlag = RekomendacjeSkrocone(GetRekomendacjaDlaOperacjiGlownej(czynnosc.mOperacjaGlownaZintegrowana));
                    TabelaGlowna.Rekomendacje = TabelaGlowna.RekomAndFlag.Rekomendetion;
                    TWynik.Add(TabelaGlowna);

                    #endregion
                }
            }

            return TWynik;
        }
        /// <summary>
        /// Builds one result row per basic operation, using the items flagged as the first of their
        /// basic operation. It rebuilds the working-day list for the body part first, just as
        /// BudowanieTabeliGlownej does.
        /// </summary>
        public List<TabeleWynikow> BudowanieTabeliPodstawowej(CZESC_CIALA WybranaCzescCiala)
        {
            //Połączenie w dane tabele wyników
            mStanowisko.CreateListaCzynnosciDzienPracy(WybranaCzescCiala);
            List<TabeleWynikow> TWynik = new List<TabeleWynikow>();

            foreach (CzynnoscCzescCiala czynnosc in mStanowisko.mCzynnosciCzescCiala)
            {
                TabelaPodstawowa = new TabeleWynikow();
                if (czynnosc.mPierwszaCzynnoscOperacjiPodstawowej == true)
                {

                    #region Budowanie Tabeli Wyników
                    // Duration is that of one run without repetitions. The repetition count is
                    // stored separately in LiczbaPowtarzaniaOP.
                    float SekundyTemp = czynnosc.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen;
                    String CzasSTemp = SekundyToStringBezSekund(SekundyTemp);
                    // tML is used as it stands. Unlike the main-operation table, nothing is
                    // divided by duration here.
                    TabelaPodstawowa.ObciazenieSrednie = (czynnosc.mOperacjaPodstawowaOperacjiGlownej.tML);
                    TabelaPodstawowa.WskaznikObciazenia = czynnosc.mOperacjaPodstawowaOperacjiGlownej.TLop;
                    TabelaPodstawowa.NazwaOperacji = czynnosc.mOperacjaPodstawowaOperacjiGlownej.Nazwa;
                    TabelaPodstawowa.CzasTrwania = CzasSTemp;
                    TabelaPodstawowa.LiczbaPowtarzaniaOP = czynnosc.mLiczbaPowtorzenOpP;
                    TabelaPodstawowa.RekomAndFlag = RekomendacjeSkrocone(GetRekomendacjaDlaOperacjiPodstawowej(czynnosc.mOperacjaPodstawowaOperacjiGlownej));
                    TabelaPodstawowa.Rekomendacje = TabelaPodstawowa.RekomAndFlag.Rekomendetion;
                    // Here NazwaOperacjiGlownej holds the plain main-operation name, not the
                    // integrated name that BudowanieTabeliGlownej stores.
                    TabelaPodstawowa.NazwaOperacjiGlownej = czynnosc.mOperacjaGlowna.Nazwa;
                    TWynik.Add(TabelaPodstawowa);

                    #endregion
                }
            }

            return TWynik;
        }
        /// <summary>
        /// Builds one result row for every item in the list, with no first-of-group filter. Rows
        /// for a repeated task therefore appear as many times as the list holds them;
        /// SkracanieTabeliCzynnosc can reduce them. WskaznikObciazenia is not set.
        /// </summary>
        List<TabeleWynikow> BudowanieTabeliCzynnosci(CZESC_CIALA WybranaCzescCiala)
        {
            //Połączenie w dane tabele wyników
            mStanowisko.CreateListaCzynnosciDzienPracy(WybranaCzescCiala);
            List<TabeleWynikow> TWynik = new List<TabeleWynikow>();

            foreach (CzynnoscCzescCiala czynnosc in mStanowisko.mCzynnosciCzescCiala)
            {
                TabeCzynnosci = new TabeleWynikow();

                #region Budowanie Tabeli Wyników
                float SekundyTemp = czynnosc.mCzasTrwaniaCzynnosciJednostkowy;
                // Unlike the two operation tables, this uses SekundyToString rather than
                // SekundyToStringBezSekund, and the unit duration of one task.
                String CzasSTemp = SekundyToString(SekundyTemp);
                // ObciazenieSrednie holds the unit load tRF here, the same value the grid shows in
                // its task column.
                TabeCzynnosci.ObciazenieSrednie = (czynnosc.mCzynnosc.tRF);
                TabeCzynnosci.NazwaOperacji = czynnosc.mOperacjaPodstawowa.Nazwa;
                TabeCzynnosci.CzasTrwania = CzasSTemp;
                TabeCzynnosci.RekomAndFlag = RekomendacjeSkrocone(GetRekomendacjaDlaCzynnosci(czynnosc));
                TabeCzynnosci.Rekomendacje = TabeCzynnosci.RekomAndFlag.Rekomendetion;
                TabeCzynnosci.NazwaOperacjiGlownej = czynnosc.mOperacjaGlowna.Nazwa;
                TabeCzynnosci.NazwaCzynnosciOperacji = czynnosc.Nazwa;
                TabeCzynnosci.LiczbaPowtarzaniaOP = czynnosc.mLiczbaPowtorzenOpP;

                TWynik.Add(TabeCzynnosci);

                #endregion
            }

            return TWynik;
        }
        /// <summary>
        /// Returns a new RekomenationAndFalgs that holds only the recommendation text. Its
        /// FlagaDlaKoloru is whatever a new instance holds. One exact Polish sentence, which points
        /// the reader to clicking a task name in the grid, is replaced by a sentence pointing to
        /// the per-task assessment table. Any other text, including English text, passes through
        /// unchanged. A null Rekomendetion makes the foreach throw NullReferenceException.
        /// </summary>
        public RekomenationAndFalgs RekomendacjeSkrocone(RekomenationAndFalgs TextRekomend)
        {
            string Tekst = "";
            // TextBuildRekom is a field: it is reset here and then appended once. After the call
            // it holds the last converted text.
            TextBuildRekom = "";
            RekomenationAndFalgs RekomAndFlag = new RekomenationAndFalgs();
            string StrTempForRekom = TextRekomend.Rekomendetion;
            StringBuilder strB = new StringBuilder(Tekst);

            foreach (char StrC in StrTempForRekom)
            {
                strB.Append(StrC);
            }
            // Replace needs an exact match, punctuation included. A text that differs by even one
            // character keeps the original sentence.
            strB.Replace("Więcej informacji na temat tej operacji jest dostępnych po kliknięciu na nazwę czynności w kolumnie Czynność: Nazwa.", "Więcej informacji na temat tej operacji/czynności jest dostępnych w tabeli 'Ocena i rekomendacje dla każdej z czynności'");
            String tempRetrunStrB = strB.ToString();
            TextBuildRekom += tempRetrunStrB;
            RekomAndFlag.Rekomendetion = TextBuildRekom;
            return RekomAndFlag;
        }
        /// <summary>
        /// True from a mouse-driven SelectionChanged until its deferred handling has run. It makes
        /// sure each press queues only one handling.
        /// </summary>
        bool mOcenaPoKliknieciu = false;

        /// <summary>
        /// Handles a selection in the single-task grid. Only the first selected cell is read, and
        /// only a click on a level's name column acts: column 0 for main operations, 4 for basic
        /// operations, 8 for tasks. The handler shows the recommendation text with a background
        /// colour for its flag: Male green, Srednie yellow, Duze orange. At the two operation
        /// levels it also toggles expansion, rebuilds the grid and reselects the clicked cell.
        /// Because the rebuild and the reselection raise SelectionChanged again, mAutomaticSelect
        /// marks that one event to be skipped.
        /// </summary>
        public void dataGridOcenaPojedynczeCzynnosci_SelectionChanged(object sender, EventArgs e)
        {
            // Mono raises this for every cell a mouse press selects or clears, while it still walks
            // the rows that the rebuild below replaces. So a press is handled once, after it is
            // done, as the user's choice; what that handling selects itself is left alone.
            if (sender != null && MouseButtons != MouseButtons.None)
            {
                if (!mOcenaPoKliknieciu)
                {
                    mOcenaPoKliknieciu = true;
                    // The deferred call passes a null sender, so it skips this branch. It clears
                    // mAutomaticSelect first so that a leftover flag cannot swallow the user's
                    // click. The guard is released only after the handling ends.
                    BeginInvoke(new Action(() => { mAutomaticSelect = false; dataGridOcenaPojedynczeCzynnosci_SelectionChanged(null, e); mOcenaPoKliknieciu = false; }));
                }
                return;
            }
            RekomenationAndFalgs StrRekomendacja = new RekomenationAndFalgs();
            // This event came from the handler's own reselection, so it only consumes the flag and
            // shows nothing.
            if (mAutomaticSelect == true)
            {
                mAutomaticSelect = false;
            }
            else
            {
                if (dataGridOcenaPojedynczeCzynnosci.SelectedCells.Count > 0)
                {
                    int selectedrowindex = dataGridOcenaPojedynczeCzynnosci.SelectedCells[0].RowIndex;
                    int selectedcolindex = dataGridOcenaPojedynczeCzynnosci.SelectedCells[0].ColumnIndex;

                    // Row 0 is the frozen header, and mRowToCzynnosc[0] is null. Index 0 and any
                    // row beyond the map are ignored.
                    if (selectedrowindex < mRowToCzynnosc.Count && selectedrowindex > 0)
                    {
                        CzynnoscCzescCiala CzynnoscCzescCiala = mRowToCzynnosc[selectedrowindex].ccc;
                        // The box is blanked before the column check, so clicking a cell other
                        // than the name column of that row's level leaves it empty.
                        textRekomendacjaCzynnosc.Text = " ";

                        switch (mRowToCzynnosc[selectedrowindex].mode)
                        {
                            case RowToCzynnoscMode.OperacjaGlownaZintegrowana:

                                if (selectedcolindex == 0)
                                {
                                    StrRekomendacja = GetRekomendacjaDlaOperacjiGlownej(CzynnoscCzescCiala.mOperacjaGlownaZintegrowana);

                                    textRekomendacjaCzynnosc.Text = StrRekomendacja.Rekomendetion;
                                    String Kolor = StrRekomendacja.FlagaDlaKoloru;
                                    // Unlike the other two levels, no grey default is set first. A
                                    // flag other than the three known ones keeps the previous
                                    // background.
                                    if (Kolor == "Male")
                                    {
                                        textRekomendacjaCzynnosc.BackColor = Color.LightGreen;
                                    }
                                    if (Kolor == "Srednie")
                                        textRekomendacjaCzynnosc.BackColor = Color.Yellow;
                                    if (Kolor == "Duze")
                                        textRekomendacjaCzynnosc.BackColor = Color.Orange;

                                    // Toggling adds or removes rows only below this one, because
                                    // earlier items and their flags are unchanged. Row
                                    // selectedrowindex therefore still shows the same main
                                    // operation after the rebuild, and reselecting it marks the
                                    // clicked row again.
                                    CzynnoscCzescCiala.mRozwinietaGlowna = !CzynnoscCzescCiala.mRozwinietaGlowna;
                                    FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();
                                    mAutomaticSelect = true;
                                    dataGridOcenaPojedynczeCzynnosci.Rows[selectedrowindex].Cells[selectedcolindex].Selected = true;
                                }
                                break;

                            case RowToCzynnoscMode.OperacjaPodstawowaOperacjiGlownej:
                                if (selectedcolindex == 4)
                                {
                                    StrRekomendacja = GetRekomendacjaDlaOperacjiPodstawowej(CzynnoscCzescCiala.mOperacjaPodstawowaOperacjiGlownej);

                                    textRekomendacjaCzynnosc.Text = StrRekomendacja.Rekomendetion;
                                    String Kolor = StrRekomendacja.FlagaDlaKoloru;
                                    // Grey is the fallback when the flag is none of Male, Srednie
                                    // or Duze.
                                    textRekomendacjaCzynnosc.BackColor = Color.LightGray;
                                    if (Kolor == "Male")
                                        textRekomendacjaCzynnosc.BackColor = Color.LightGreen;
                                    if (Kolor == "Srednie")
                                        textRekomendacjaCzynnosc.BackColor = Color.Yellow;
                                    if (Kolor == "Duze")
                                    {
                                        textRekomendacjaCzynnosc.BackColor = Color.Orange;
                                    }

                                    // Expanding a basic operation has an effect only while its
                                    // main operation is expanded. Otherwise the rebuild does not
                                    // reach its rows.
                                    CzynnoscCzescCiala.mRozwinietaPodstawowa = !CzynnoscCzescCiala.mRozwinietaPodstawowa;
                                    FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();
                                    mAutomaticSelect = true;
                                    dataGridOcenaPojedynczeCzynnosci.Rows[selectedrowindex].Cells[selectedcolindex].Selected = true;
                                }
                                break;

                            case RowToCzynnoscMode.Czynnosc:
                                if (selectedcolindex == 8)
                                {
                                    // Tasks have no expansion state, so this case does not rebuild
                                    // the grid. It only shows the recommendation and passes the
                                    // item to OnKatCialaHasChangedTask.
                                    StrRekomendacja = GetRekomendacjaDlaCzynnosci(CzynnoscCzescCiala);

                                    textRekomendacjaCzynnosc.Text = StrRekomendacja.Rekomendetion;
                                    String Kolor = StrRekomendacja.FlagaDlaKoloru;

                                    OnKatCialaHasChangedTask(CzynnoscCzescCiala);

                                    textRekomendacjaCzynnosc.BackColor = Color.LightGray;
                                    if (Kolor == "Male")
                                        textRekomendacjaCzynnosc.BackColor = Color.LightGreen;
                                    if (Kolor == "Srednie")
                                        textRekomendacjaCzynnosc.BackColor = Color.Yellow;
                                    if (Kolor == "Duze")
                                        textRekomendacjaCzynnosc.BackColor = Color.Orange;
                                    // The flag is set only where the next line changes the
                                    // selection, as only then it raises a SelectionChanged to
                                    // ignore; with no rebuild the cell is still selected.
                                    mAutomaticSelect = !dataGridOcenaPojedynczeCzynnosci.Rows[selectedrowindex].Cells[selectedcolindex].Selected;
                                    dataGridOcenaPojedynczeCzynnosci.Rows[selectedrowindex].Cells[selectedcolindex].Selected = true;
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from mStanowisko.mCzynnosciCzescCiala, which the caller must fill
        /// first. Row 0 is a header. Each later row is one level: a main operation fills columns 0
        /// to 3, a basic operation columns 4 to 7, and a task columns 8 to 10. Every Rows.Add is
        /// paired with one mRowToCzynnosc entry and one increment of index. This keeps index equal
        /// to the number of the row just added, and list positions equal to row numbers, which the
        /// selection handler relies on.
        /// </summary>
        public void FillGridOcenaObciazeniaDlaPojedynczychCzynnosci()
        {
            mRowToCzynnosc.Clear();
            dataGridOcenaPojedynczeCzynnosci.Rows.Clear();
            int index = 0;

            bool rozwinietaGlowna = false;
            bool rozwinietaPodstawowa = false;
            // The null placeholder shifts the list by one, so that mRowToCzynnosc[i] describes
            // grid row i and the header row maps to nothing.
            mRowToCzynnosc.Add(null); //listę przesuwamy o jeden element bo pierwszy wiersz jest stałym nagłówkiem

            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                dataGridOcenaPojedynczeCzynnosci.Rows.Add(new Object[] {   "Nazwa", 
                                                                    "Obciążenie \r\n średnie", 
                                                                    "Czas trwania", 
                                                                    "Wskaźnik \r\nObciążenia",
                                                                    "Nazwa",
                                                                    "Obciążenie \r\nśrednie",
                                                                    "Czas trwania",
                                                                    "Wskaźnik \r\nObciążenia",
                                                                    "Nazwa",
                                                                    "Obciążenie \r\njednostkowe",
                                                                    "Czas trwania"
                                                                    });
            else
                dataGridOcenaPojedynczeCzynnosci.Rows.Add(new Object[] {   "Name", 
                                                                    "Average \r\nload", 
                                                                    "Duration", 
                                                                    "Exposure \r\nIndex",
                                                                    "Name",
                                                                    "Average \r\nload",
                                                                    "Duration",
                                                                    "Exposure \r\nIndex",
                                                                    "Name",
                                                                    "Unit \r\nload",
                                                                    "Duration"
                                                                    });

            // The header texts contain line breaks, so the row gets double height. It is frozen so
            // it stays in view while scrolling.
            dataGridOcenaPojedynczeCzynnosci.Rows[0].Height = 2 * dataGridOcenaPojedynczeCzynnosci.Rows[0].Height;
            dataGridOcenaPojedynczeCzynnosci.Rows[0].Frozen = true;

            foreach (CzynnoscCzescCiala czynnosc in mStanowisko.mCzynnosciCzescCiala)
            {
                if (czynnosc.mPierwszaCzynnoscOperacjiGlownej == true)
                {
                    String Rozwinieta = "(+)  ";
                    if (czynnosc.mRozwinietaGlowna == true)
                        Rozwinieta = "(-)  ";

                    // Read only on the first item of a main operation and kept for that
                    // operation's following items. It decides whether their sub-rows are drawn.
                    rozwinietaGlowna = czynnosc.mRozwinietaGlowna;
                    float ObcSrednieOpG = 0;
                    float WskaznikOB = czynnosc.mOperacjaGlownaZintegrowana.TLop;

                    float CzasBezPowt = czynnosc.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen;
                    // The duration shows one run without repetitions, then " x " and the
                    // main-operation repetition count.
                    String CzasSt = SekundyToString(CzasBezPowt) + " x " + czynnosc.mLiczbaPowtorzenOpG.ToString();
                    // The average is computed only when mCzasTrwaniaOperacjiGlownej is positive;
                    // otherwise 0 is shown. The value divided is the single-run load over the
                    // single-run duration.
                    if (czynnosc.mCzasTrwaniaOperacjiGlownej > 0)

                        ObcSrednieOpG = (czynnosc.mOperacjaGlownaZintegrowana.tMLPojedynczejOperacji) / (czynnosc.mOperacjaGlownaZintegrowana.tCzasTrwaniaBezPowtorzen);

                    index++;

                    // With only one task in the operation, the exposure-index column stays blank
                    // and the row is not coloured.
                    if (czynnosc.mOperacjaGlownaZintegrowana.tdLiczbaCzynnosciOperacji == 1)
                    {
                        dataGridOcenaPojedynczeCzynnosci.Rows.Add(new Object[] { Rozwinieta + czynnosc.mOperacjaGlowna.Nazwa,
                                                                      String.Format("{0:0.###}",ObcSrednieOpG),
                                                                      CzasSt,
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "" });
                    }
                    else
                    {
                        dataGridOcenaPojedynczeCzynnosci.Rows.Add(new Object[] { Rozwinieta + czynnosc.mOperacjaGlowna.Nazwa,
                                                                            String.Format("{0:0.###}",ObcSrednieOpG),
                                                                            CzasSt,
                                                                            String.Format("{0:0.##}",WskaznikOB),
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "" });
                        // Thresholds for the exposure index: above 5 orange, below 2.2 green, 2.2
                        // to 5 inclusive yellow. So 5 is yellow and 5.01 orange. A NaN fails all
                        // three tests and leaves the cells uncoloured.
                        if (WskaznikOB > 5)
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[0].Style.BackColor = Color.Orange;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[1].Style.BackColor = Color.Orange;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[2].Style.BackColor = Color.Orange;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[3].Style.BackColor = Color.Orange;
                        }
                        else if (WskaznikOB < 2.2)
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[0].Style.BackColor = Color.LightGreen;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[1].Style.BackColor = Color.LightGreen;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[2].Style.BackColor = Color.LightGreen;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[3].Style.BackColor = Color.LightGreen;
                        }
                        else if (WskaznikOB >= 2.2 && WskaznikOB <= 5)
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[0].Style.BackColor = Color.Yellow;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[1].Style.BackColor = Color.Yellow;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[2].Style.BackColor = Color.Yellow;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[3].Style.BackColor = Color.Yellow;
                        }
                    }
                    mRowToCzynnosc.Add(new CRowToCzynnosc(czynnosc, RowToCzynnoscMode.OperacjaGlownaZintegrowana));
                }

                // Runs for every item of an expanded main operation, not only its first item. That
                // lets the basic-operation and task rows below it appear in list order.
                if (rozwinietaGlowna == true)
                {
                    if (czynnosc.mPierwszaCzynnoscOperacjiPodstawowej == true)
                    {
                        String Rozwinieta = "(+)  ";
                        if (czynnosc.mRozwinietaPodstawowa == true)
                            Rozwinieta = "(-)  ";

                        String CzasSt = SekundyToString(czynnosc.mOperacjaPodstawowaOperacjiGlownej.tCzasTrwaniaBezPowtorzen)
                                     + " x " + czynnosc.mLiczbaPowtorzenOpP.ToString();
                        float WskaznikOB = czynnosc.mOperacjaPodstawowaOperacjiGlownej.TLop;
                        float ObcSrednieOpP = 0;
                        // tML is shown only when the operation's total duration is positive;
                        // otherwise 0.
                        if (czynnosc.mOperacjaPodstawowaOperacjiGlownej.tLacznyCzasTrwania > 0)

                            ObcSrednieOpP = czynnosc.mOperacjaPodstawowaOperacjiGlownej.tML;
                        index++;

                        // As at the main level, a basic operation with a single task gets no index
                        // value and no colour.
                        if (czynnosc.mOperacjaPodstawowaOperacjiGlownej.tdLiczbaCzynnosciOperacji == 1)
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows.Add(new Object[] { "",
                                                                          "",
                                                                          "",
                                                                          "",
                                                                          Rozwinieta + czynnosc.mOperacjaPodstawowa.Nazwa,
                                                                          String.Format("{0:0.###}",ObcSrednieOpP),
                                                                          CzasSt,
                                                                          "",
                                                                          "",
                                                                          "",
                                                                          "" });
                        }
                        else
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows.Add(new Object[] { "",
                                                                          "",
                                                                          "",
                                                                          "",
                                                                          Rozwinieta + czynnosc.mOperacjaPodstawowa.Nazwa,
                                                                          String.Format("{0:0.###}",ObcSrednieOpP),
                                                                          CzasSt,
                                                                          String.Format("{0:0.##}",WskaznikOB),
                                                                          "",
                                                                          "",
                                                                          "" });

                            // Basic operations use the same limits as main operations: above 5
                            // orange, below 2.2 green, otherwise yellow, on columns 4 to 7.
                            if (WskaznikOB > 5)
                            {
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[4].Style.BackColor = Color.Orange;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[5].Style.BackColor = Color.Orange;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[6].Style.BackColor = Color.Orange;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[7].Style.BackColor = Color.Orange;
                            }
                            else if (WskaznikOB < 2.2)
                            {
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[4].Style.BackColor = Color.LightGreen;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[5].Style.BackColor = Color.LightGreen;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[6].Style.BackColor = Color.LightGreen;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[7].Style.BackColor = Color.LightGreen;
                            }
                            else if (WskaznikOB >= 2.2 && WskaznikOB <= 5)
                            {
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[4].Style.BackColor = Color.Yellow;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[5].Style.BackColor = Color.Yellow;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[6].Style.BackColor = Color.Yellow;
                                dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[7].Style.BackColor = Color.Yellow;
                            }
                        }
                        mRowToCzynnosc.Add(new CRowToCzynnosc(czynnosc, RowToCzynnoscMode.OperacjaPodstawowaOperacjiGlownej));
                        // Set on the first item of each basic operation and carried to the items
                        // after it. Those items' task rows follow the expansion state of that
                        // first item.
                        rozwinietaPodstawowa = czynnosc.mRozwinietaPodstawowa;
                    }

                    if (rozwinietaPodstawowa == true)
                    {
                        float obciazenieJednostkowe = czynnosc.mCzynnosc.tRF;
                        String StrWskaznik = String.Format("{0:0.###}", czynnosc.mCzynnosc.tRF);
                        String CzasBezPowt = SekundyToString(czynnosc.mCzasTrwaniaBezPowtorzen);
                        CzasBezPowt = SekundyToString(czynnosc.mCzasTrwaniaCzynnosciJednostkowy);
                        // Shows the unit duration without repetitions, then " x " and the task's
                        // own repetition count, not the operation counts used above.
                        String CzasSt = SekundyToString(czynnosc.mCzasTrwaniaBezPowtorzen) + " x " + czynnosc.mLiczbaPowtorzen.ToString();
                        dataGridOcenaPojedynczeCzynnosci.Rows.Add(new Object[] { "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      "",
                                                                      czynnosc.mCzynnosc.Nazwa,
                                                                      StrWskaznik,
                                                                      CzasSt
                                                                      });

                        // The map entry is added before index is increased. The order is harmless
                        // because both change exactly once per row.
                        mRowToCzynnosc.Add(new CRowToCzynnosc(czynnosc, RowToCzynnoscMode.Czynnosc));

                        index++;
                        // Unit-load thresholds are finer than the index ones: above 0.35 orange,
                        // below 0.15 green, 0.15 to 0.35 inclusive yellow. For example 0.2 is
                        // yellow and 0.36 orange. Task rows are always coloured, whatever the
                        // number of tasks.
                        if (obciazenieJednostkowe > 0.35)
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[8].Style.BackColor = Color.Orange;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[9].Style.BackColor = Color.Orange;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[10].Style.BackColor = Color.Orange;
                        }
                        else if (obciazenieJednostkowe < 0.15)
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[8].Style.BackColor = Color.LightGreen;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[9].Style.BackColor = Color.LightGreen;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[10].Style.BackColor = Color.LightGreen;
                        }
                        else if (obciazenieJednostkowe >= 0.15 && obciazenieJednostkowe <= 0.35)
                        {
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[8].Style.BackColor = Color.Yellow;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[9].Style.BackColor = Color.Yellow;
                            dataGridOcenaPojedynczeCzynnosci.Rows[index].Cells[10].Style.BackColor = Color.Yellow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets all six body-part buttons to the default light colour, so only the button set
        /// afterwards stays highlighted.
        /// </summary>
        private void PojedynczaCzynnoscClearButtonColor()
        {
            ocenaKonczynaGornaPrawa.BackColor = System.Drawing.SystemColors.ControlLight;
            ocenaKonczynaGornaLewa.BackColor = System.Drawing.SystemColors.ControlLight;
            ocenaKonczynaDolnaPrawa.BackColor = System.Drawing.SystemColors.ControlLight;
            ocenaKonczynaDolnaLewa.BackColor = System.Drawing.SystemColors.ControlLight;
            ocenaPlecy.BackColor = System.Drawing.SystemColors.ControlLight;
            ocenaSzyja.BackColor = System.Drawing.SystemColors.ControlLight;
        }

        /// <summary>
        /// Stores the chosen body part so that SelectedTabPojedynczaCzynnosc can repeat the choice
        /// later. The part's list is loaded before the grid is rebuilt, because the rebuild reads
        /// mStanowisko.mCzynnosciCzescCiala. The button is marked red after the reset so it stays
        /// the only highlighted one.
        /// </summary>
        private void ocenaKonczynaGornaPrawa_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaCzynnosci = CZESC_CIALA.GornaPrawa;
            mStanowisko.CreateListaCzynnosciDlaGornaPrawa();
            FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();

            PojedynczaCzynnoscClearButtonColor();
            this.ocenaKonczynaGornaPrawa.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Same sequence for the left upper limb: store the part, load its list, rebuild the grid,
        /// then highlight only this button.
        /// </summary>
        private void ocenaKonczynaGornaLewa_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaCzynnosci = CZESC_CIALA.GornaLewa;
            mStanowisko.CreateListaCzynnosciDlaGornaLewa();
            FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();

            PojedynczaCzynnoscClearButtonColor();
            this.ocenaKonczynaGornaLewa.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Same sequence for the right lower limb. The expansion flags live on the freshly loaded
        /// items, not on the grid.
        /// </summary>
        private void ocenaKonczynaDolnaPrawa_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaCzynnosci = CZESC_CIALA.DolnaPrawa;
            mStanowisko.CreateListaCzynnosciDlaDolnaPrawa();
            FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();

            PojedynczaCzynnoscClearButtonColor();
            this.ocenaKonczynaDolnaPrawa.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Same sequence for the left lower limb, loaded through CreateListaCzynnosciDlaDolnaLewa.
        /// </summary>
        private void ocenaKonczynaDolnaLewa_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaCzynnosci = CZESC_CIALA.DolnaLewa;
            mStanowisko.CreateListaCzynnosciDlaDolnaLewa();
            FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();

            PojedynczaCzynnoscClearButtonColor();
            this.ocenaKonczynaDolnaLewa.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Same sequence for the neck. The grid shows whatever CreateListaCzynnosciDlaSzyja leaves
        /// in the list.
        /// </summary>
        private void ocenaSzyja_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaCzynnosci = CZESC_CIALA.Szyja;
            mStanowisko.CreateListaCzynnosciDlaSzyja();
            FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();

            PojedynczaCzynnoscClearButtonColor();
            this.ocenaSzyja.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Same sequence for the back. SelectedTabPojedynczaCzynnosc calls it with null arguments
        /// when the tab is reopened.
        /// </summary>
        private void ocenaPlecy_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaCzynnosci = CZESC_CIALA.Plecy;
            mStanowisko.CreateListaCzynnosciDlaPlecy();
            FillGridOcenaObciazeniaDlaPojedynczychCzynnosci();

            PojedynczaCzynnoscClearButtonColor();
            this.ocenaPlecy.BackColor = System.Drawing.Color.Red;
        }
    }

}
