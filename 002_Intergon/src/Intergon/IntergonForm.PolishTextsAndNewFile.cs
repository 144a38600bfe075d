/*
 * Puts the form into Polish and refreshes what depends on the loaded file. SetJezykPolski sets the
 * texts, headers and tooltips. It then chooses the help page for the active main tab and refreshes
 * the two evaluation tabs and the recommendations, so generated text follows the new language.
 * UpdateFieldsAfterFileChange moves to the first tabs, copies the worker's sex and age to the
 * controls and rebuilds the task and operation grids from mStanowisko. Creating a new file runs
 * NowyPlik and then that refresh. ImageTask regroups the station's task names in threes into
 * records of image paths under lastFolder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media.Media3D;

namespace Intergon
{
    public partial class IntergonForm : Form
    {

        /// <summary>
        /// Only texts change here. The later calls that regenerate content come after the texts, so
        /// the regenerated content is built with the Polish labels already in place.
        /// </summary>
        private void SetJezykPolski()
        {
            // operacje podstawowe

            NazwaOperacjiPodstawowejWOperacjiGlownej.ToolTipText = "Lista operacji podstawowych w ramach operacji głównej.";

            // toolTipy textBox

            toolTipKaty.SetToolTip(checkBoxBackSupported, "Tutaj należy zaznaczyć jeżeli występuje podparcie tułowia w pozycji wertykalnej (np. podparcie siedziska) lub horyzontalnej (np. leżelenie na pleach lub na brzuchu)");

            labelGornaPodparta.Text = "Zaznacz jeżeli kończyna podparta";

            ZerowanieOsi.Text = "zeruj położenie modelu";

            // Both force group boxes get the same caption.
            groupBox9.Text = "Siła względna podczas tej czynności (Obciążenie Jednostkowe)";
            groupBox9S.Text = "Siła względna podczas tej czynności (Obciążenie Jednostkowe)";

            toolTipKaty.SetToolTip(label19, "zginanie pleców (płaszczyzna strzałkowa)"); ;
            toolTipKaty.SetToolTip(label17, "zginanie/prostowanie nadgarstka"); ;
            toolTipKaty.SetToolTip(label16, "odwodzenie/przywodzenie nadgarstka"); ;
            toolTipKaty.SetToolTip(label14, "kąt zgięcia w stawie łokciowym"); ;
            toolTipKaty.SetToolTip(label13, "obrót ramienia"); ;
            toolTipKaty.SetToolTip(label12, "odwodzenie/przywodzenie ramienia"); ;
            toolTipKaty.SetToolTip(label11, "zginanie/prostowanie ramienia"); ;
            toolTipKaty.SetToolTip(label10, "kat zginania"); ;
            toolTipKaty.SetToolTip(label9, "kąt skrętu głowy"); ;
            toolTipKaty.SetToolTip(label7, "kąt pochylenia głowy"); ;
            toolTipKaty.SetToolTip(label21, " kąt w stawie biodrowym "); ;
            toolTipKaty.SetToolTip(label20, " kąt w stawie kolanowym ");
            toolTipKaty.SetToolTip(label125, " obrót (płaszczyzna poprzeczna)");
            toolTipKaty.SetToolTip(label18, " zginanie boczne (płąszczyzna czołowa)");
            toolTipKaty.SetToolTip(label15, "kąt obrotu przedramienia");
            checkBoxHorizontal.Text = " czterech kończyn";
            checkBoxBackSupported.Text = " tułowia";
            checkBoxButtockSupported.Text = " pośladków";
            labelBoxHorizontal.Text = "      trzech kończyn, gdy jest podparta:";
            checkBoxHorizontalleft.Text = " górna lewa";
            checkBoxHorizontalright.Text = " górna prawa";


            // operacje podstawowe
            Czynnosc.ToolTipText = "Lista czynności w ramach operacji";

            // toolTipy textBox
            toolTipTexty.SetToolTip(WlasnyTextButton, "Po kliknięciu w ten przycisk otworzy się okno dialogowe, w którym można wpisać dowolny tekst. \r\nTekst ten będzie pamiętany w pliku oraz znajdzie się w raporcie oceny dotyczącym tego stanowiska pracy. \r\nJeżeli nie chcesz, aby tekst był zamieszczony w raporcie, po załadowaniu pliku nie owieraj okna dialogowego.");

            // Menu górne
            exportujRaportPdfToolStripMenuItem.Text = "Exportuj Raport Pełny";
            exportujKrotkiRaportPdfToolStripMenuItem.Text = "Exporuj Report Krótki";

            // toolTip label
            label187.Text = "Siła wywierana bezpośrednio na bark";

            LiczbaOperacjaGlowna.Text = "Wstaw liczbę powtórzeń zestawu operacji głównych";

            labelSilyRamiePP.Text = "prawa";
            labelSilyRamieLL.Text = "lewa";

            // Pliki

            plikiToolStripMenuItem.Text = "Plik";
            informacjeToolStripMenuItem.Text = "Informacje";
            nowyToolStripMenuItem.Text = "Nowy";
            wczytajToolStripMenuItem.Text = "Wczytaj";
            dzienPracyOcenaObciazenia.Text = "Wybierz część ciała by zobaczyć ocenę...";
            dzienPracyRekomendacje.Text = "Wybież część ciała, aby zobaczyć rekomendacje...";
            zapiszToolStripMenuItem.Text = "Zapisz";
            zapiszJakoToolStripMenuItem.Text = "Zapisz jako...";
            importujZExcelToolStripMenuItem.Text = "Importuj z Excel";
            exportujDoExcelToolStripMenuItem.Text = "Eksportuj do Excel";
            oProgramieToolStripMenuItem.Text = "O programie";
            poradnikToolStripMenuItem.Text = "Poradnik";
            instrukcjaObsługiToolStripMenuItem.Text = "Instrukcja obsługi";

            // Zakladki
            this.DanePracownika.Text = "Dane pracownika";
            StanowiskoKomputerowe.Text = "STANOWISKO KOMPUTEROWE  ";

            CentyleMezczyzna.Text = "Mężczyzna";
            CentyleKobieta.Text = "Kobieta";
            TextWysokoscPozycjaSiedzaca.Text = "E. Wysokość ciała w pozycji siedzącej";
            TextDlugoscPrzedramienia.Text = "D. Długość przedramienia";
            TextDlugoscRamienia.Text = "C. Długość ramienia";
            TextDługoscPodudzia.Text = "B. Długość podudzia";
            TextWysokoscCiala.Text = "A. Wysokość ciała";
            TextWiekPracownika.Text = "Wiek pracownika";


            // zakladka pozycja ciała
            PozycjaCiala.Text = "Pozycja ciała";

            // zakladka Sila           
            labelPchanieN108.Text = "Pchanie";
            label39.Text = "[względna]";
            checkBoxBezPowiazaniazCiezarem.Text = "Zaznacz jeśli NIE występuje pochwycenie przedmiotu";
            checkBoxBezPowiazaniazCiezaremL.Text = "Zaznacz jeśli NIE występuje pochwycenie przedmiotu";



            Sila.Text = "Siły";

            // zakladki po prawej
            DodajNowaCzynnoscUSP.Text = "Dodaj czynność";
            // The spaces are part of the text, so they widen the tab header.
            WprowadzanieDanych.Text = "                                                      Wprowadzanie i porządkowanie danych                                               ";
            OcenaPojedyncze.Text = "Ocena obciążenia dla operacji i czynności";
            OceanOperacje.Text = "Ocena obciążenia dla całego dnia pracy";

            // zakladka ocen dodawanie operacji czynności

            dataGridViewCzynnosciUSP.Columns[0].HeaderText = "Lista czynności";
            Operacje.Text = "Porządkowanie operacji";
            dataGridViewOperacjePodstawoweUSP.Columns[0].HeaderText = "Lista operacji podstawowych";
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Columns[0].HeaderText = "Lista czynnosci w operacji podstawowej";
            // This column holds the element durations that
            // dataGridViewCzynnosciOperacjaPoddstawowaUSP_CellEndEdit parses.
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Columns[1].HeaderText = "Czas [s]";
            dataGridViewOperacjeGlowneUSP.Columns[0].HeaderText = "Lista operacji głównych";
            // These repetition columns are the ones parsed by
            // dataGridViewOperacjeGlowneUSP_CellValueChanged and
            // dataGridViewOperacjePodstawoweOperacjiGlownejUSP_CellEndEdit.
            dataGridViewOperacjeGlowneUSP.Columns[1].HeaderText = "Liczba powtórzeń";
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Columns[0].HeaderText = "Lista operacji podstawowych w operacji głównej";
            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Columns[1].HeaderText = "Liczba powtórzeń";

            // Labele

            label1.Text = "lat";

            //textboxy i checkboxy
            WlasnyTextButton.Text = "Tutaj możesz wpisać swój tekst dotyczący stanowiska";

            // zakladki czesci ciala

            groupBoxKonczynaDolna.Text = "Kończyna dolna";
            groupBoxCzescLedzwiowa.Text = "Część lędźwiowa";
            groupBoxCzescGorna.Text = "Kończyna górna";
            groupBoxCzescSzyjna.Text = "Część szyjna";

            // Nazwy PRAWA i LEWA bez względu na zakładkę

            labelPrawa.Text = "prawa";
            labelLewa.Text = "lewa";

            //katy konczyny podparta

            groupBoxKonczynaGorna.Text = "Kończyna górna podparta";
            radioPozycjaCiala1.Text = "siedząca";


            // okno Poraady pozycji ciała

            katyKopiujP2L.Text = "kopiuj z prawej do lewej";
            katyKopiujL2P.Text = "kopiuj z lewej do prawej";
            zamienLzP.Text = "zamień strony";
            groupBox6.Text = "Sposób wyświetlania modelu 3D";
            radioRzuty2.Text = "cztery rzuty";
            radioRzuty1.Text = "jeden rzut";

            // Zakładki główne

            UniwersalneStanowiskoPracy.Text = "                                                                                                                                                                                                                            Ocena procesu pracy z zastosowaniem metody ShiftRisk                                                                                                                                        ";

            // katy pozycji ciala

            groupBox5.Text = "Osie obrotu modelu 3D";
            katyZerujWartosci.Text = "zeruj wszystkie wartości";

            // Decyzja siły względne czy nominalne
            groupBoxSilyWzgledne.Text = "                           Wprowadzanie sił kończyn górnych i dolnych w wartościach względnych";

            // sily kończyny dolne i górne siły wzgledne main form
            label114.Text = "prawa";
            label115.Text = "[siła względna]";
            label116.Text = "lewa";
            label117.Text = "Kończyny dolne";
            label112.Text = "prawa";
            label113.Text = "lewa";
            label111.Text = "Kończyny górne";
            KopiujOperacjaGlowna.Text = "Kopiuj operację główną";

            groupBoxSilyBezwzgledne.Text = "                           Wprowadzanie sił w wartościach bezwzględnych";
            label94.Text = "Podnoszenie";
            KopiujCzynnoscUSP.Text = "Kopiuj czynność";
            label81.Text = "[względna]";
            label82.Text = "[N]";
            label83.Text = "[względna]";

            label85.Text = "prawa";
            label86.Text = "lewa";
            label87.Text = "Nacisk kończyny dolnej";
            label88.Text = "[względna]";
            label90.Text = "[względna]";
            labelPodnoszeniePrawa92.Text = "prawa";
            labelPodnoszenieLewa93.Text = "lewa";
            label102.Text = "[względna]";
            label104.Text = "[względna]";
            checkBoxPchanieCialem.Text = "Zaznacz jeśli siła pchania jest wywierana całym ciałem";
            checkBoxPodnoszenieCialem.Text = "Zaznacz jeśli siła podnoszenia jest wywierana całym ciałem";

            toolTipKaty.SetToolTip(label187, "Jest to siła związana np. z noszeniem torby na ramieniu lub plecaka, wówczas siła jest wywierana z pominięciem kończyn górnych");
            label74.Text = "[względna]";
            label76.Text = "[względna]";
            label78.Text = "prawa";
            label79.Text = "lewa";
            label80.Text = "Chwyt szczypcowy";
            label57.Text = "prawa";
            label58.Text = "lewa";
            label41.Text = "[względna]";
            label43.Text = "prawa";
            label44.Text = "lewa";
            label45.Text = "Nawracanie";
            label46.Text = "[względna]";
            label48.Text = "[względna]";
            label50.Text = "prawa";
            label51.Text = "lewa";
            label52.Text = "Chwyt palcowy";
            label32.Text = "[względna]";
            label34.Text = "[względna]";
            label36.Text = "prawa";
            label37.Text = "lewa";
            label38.Text = "Odwracanie";
            label30.Text = "[względna]";
            label29.Text = "[względna]";
            label27.Text = "prawa";
            label26.Text = "lewa";
            label25.Text = "Ścisk ręki";

            // okno w którym wyswietla się ocena

            groupBox4.Text = "R E C O M E N D A C J E";
            groupBox3.Text = "O C E N A";

            // okno okna refresh i wybierz wartosci kopiuj itp

            katyWartosciPredefiniowane.Text = "wybierz kąty pozycji ciała";
            katyWartosciPredefiniowaneUL.Text = "wybierz kąty kończyny górnej";

            groupBox7.Text = "Rodzaj wprowadzanej siły";
            radioSilaWzgledna.Text = "względna";
            radioSilaNominalna.Text = "nominalna";
            label120.Text = "Pozycja ciała z podparciem:";
            // The spaced-out letters are part of the label text.
            label119.Text = "W a r t o ś c i     k ą t ó w     p o z y c j  i     c i a ł a";
            groupBox10.Text = "Uwagi dotyczące zaznaczonej czynności lub operacji";
            textRekomendacjaCzynnosc.Text = "Zaznacz czynność lub operację by zobaczyć rekomendacje...";

            // okno plec czasy pracy
            groupBoxPlec.Text = "Płeć";
            groupBoxCzasPracy.Text = "Czas pracy i przerwy";
            labelCzasPrzerw.Text = "Łączny czas przerw";
            labelLiczbaPrzerw.Text = "Liczba przerw w pracy";
            labelCzasPracy.Text = "Czas pracy";
            radioMezczyzna.Text = "Mężczyzna";
            radioKobieta.Text = "Kobieta";

            // StanowiskoKomputerowe_Reczne_Buttony UPPER
            label121.Text = "prawa";
            label124.Text = "lewa";

            // gorne Buttony
            DodajNowaOperacjePodstawowa.Text = "Dodaj Operację Podstawową";
            DodajNowaOperacjaGlowna.Text = "Dodaj operację główną";

            label152.Text = "Chwyt szczypcowy";
            label154.Text = "Chwyt palcowy";
            label155.Text = "Ścisk ręki";
            label156.Text = "LEWA";
            label157.Text = "PRAWA";
            label162.Text = "Nawracanie";
            label163.Text = "Odwracanie";

            //  zakładka dzien roboczy ocena pojedynczych czynnosci
            // column

            dataGridOcenaPojedynczeCzynnosci.Columns[0].HeaderText = "Operacja główna";
            dataGridOcenaPojedynczeCzynnosci.Columns[1].HeaderText = " ";
            dataGridOcenaPojedynczeCzynnosci.Columns[2].HeaderText = " ";
            dataGridOcenaPojedynczeCzynnosci.Columns[3].HeaderText = "Operacja podstawowa";
            dataGridOcenaPojedynczeCzynnosci.Columns[4].HeaderText = " ";
            dataGridOcenaPojedynczeCzynnosci.Columns[5].HeaderText = " ";
            dataGridOcenaPojedynczeCzynnosci.Columns[6].HeaderText = "Czynność";
            dataGridOcenaPojedynczeCzynnosci.Columns[7].HeaderText = " ";
            dataGridOcenaPojedynczeCzynnosci.Columns[8].HeaderText = " ";
            // The table's rows are cleared along with the header change, so rows written before
            // the switch do not remain.
            dataGridOcenaPojedynczeCzynnosci.Rows.Clear();

            // labele dzien roboczy -  ocena pojedyncze czynnosci
            label164.Text = "Rekomendowana pozycja ciała";

            // Reczne stanowisko komputerowe zakladka
            groupBox18.Text = "Rekomendacje";
            label161.Text = "Rodzaj pozycji ciała:";
            groupBox16.Text = "Kończya górna podparta";
            radioPozycjaCiala3K.Text = "stojąca";
            radioPozycjaCiala2K.Text = "siedząca z podparciem";
            radioPozycjaCiala1K.Text = "siedząca";

            // zakladka stanowsko reczne small buttons
            buttonZestawKatowK.Text = "wybierz zestaw wartości kątów";
            label53.Text = "Wartości kątów pozycji ciała";
            buttonZerujKatyK.Text = "zeruj wszystkie wartości";

            // zakladka stanowsko reczne groupboxy
            groupBox12.Text = "Kończyna dolna";
            label55.Text = "prawa";
            label67.Text = "lewa";

            groupBox13.Text = "Część lędźwiowa";
            groupBox14.Text = "Kończyna górna";
            buttonP2LK.Text = "kopiuj z prawej do lewej";
            buttonL2PK.Text = "kopiuj z lewej do prawej";

            // zakladki strona dzien roboczy by dodawac operacje
            // colum headers
            dataGridViewTextBoxColumn4.HeaderText = "Lista czynności";

            // zmiana zakładki
            Obliczenia.Text = "Pozycja ciała i rekomendacje";
            InformacjeOgolne.Text = "Informacje uzupełniające";

            // przycisk obok tabelki porownania
            buttonNowaCzynnoscK.Text = "Dodaj nową czynność";
            StanowiskoKierowcy.Text = "STANOWISKO KIEROWCY ";

            // stanowiok kierowcy groupbox czesc szyjna lewa prawa
            groupBox15.Text = "Część szyjna";
            label147.Text = "lewa";
            label146.Text = "prawa";
            // The help page depends on the active main tab. Other tabs leave the browser on its
            // current page.
            switch (MainTabControlSelectedTab())
            {
                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE:
                    // The path is built from mInitialPath and points into its htm folder.
                    webBrowser1.Navigate(mInitialPath + "/htm/ko.html");
                    break;

                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY:
                    webBrowser1.Navigate(mInitialPath + "/htm/ki.html");
                    break;

            }



            // dane pracownika
            KobietaCentyl10.Text = "5 centyl";
            KobietaCentyl50.Text = "50 centyl";
            KobietaCentyl90.Text = "95 centyl";
            MezczyznaCentyl10.Text = "5 centyl";
            MezczyznaCentyl50.Text = "50 centyl";
            MezczyznaCentyl90.Text = "95 centyl";


            // tabela ocena dziennego obciazenia zmiana jezyka
            label165.Text = "Kończyna górna prawa";
            label166.Text = "Kończyna górna lewa";
            label167.Text = "Szyja";
            label168.Text = "Plecy";
            label169.Text = "Kończyna dolna prawa";
            label170.Text = "Kończyna dolna lewa";
            label176.Text = "Kończyna górna prawa";
            label175.Text = "Kończyna górna lewa";
            label174.Text = "Szyja";
            label173.Text = "Plecy";
            label172.Text = "Kończyna dolna prawa";
            label171.Text = "Kończyna dolna lewa";

            // spis siły- tab page  zmiana języka
            labelWiekPracownikaSily.Text = "Wiek pracownika";
            labelLatSily.Text = "lat";
            groupBoxPlecSily.Text = "Płeć";
            radioButtonKobietaSily.Text = "Kobieta";
            radioButtonMezczyznaSIly.Text = "Mężczyzna";

            // podpartaLeweP jak podparta to by pasowalo do automatycznego nacisku
            checkBoxPodpartaLewa.Text = "lewa";
            checkBoxPodpartaPrawa.Text = "prawa";
            checkBoxPodpartaLewaK.Text = "lewa";
            checkBoxPodpartaPrawaK.Text = "prawa";


            // fix bo angielski nie zmieniął sie na polski przy wczytywaniu
            SelectedTabPojedynczaCzynnosc();
            SelectedTabDzienPracy();

            // toolTipy z zasobów formularza
            ComponentResourceManager zasoby = new ComponentResourceManager(typeof(IntergonForm));
            Czynnosc.ToolTipText = "Lista czynności w ramach operacji";
            toolTipKaty.SetToolTip(pictureBoxRamie, "Siła powiązana z naciskiem na ramię, np. noszenie torby na ramieniu lub plecaka");
            // The \r\n sequences break the long tooltips into several lines.
            CzynnoscNazwa.ToolTipText = "Należy podać listę wszystkich czynności występujących podczas pracy, \r\n różniących się między sobą pozycją ciała i/lub wywieraną siłą. \r\nDla większej przejrzystości raportu zaleca się, aby nazwy czynności zapisywane były małymi literami.\r\nKolejność wpisywania czynności nie ma znaczenia. \r\nDla każdej z czynności w zakładkach „Pozycja ciała” i  „Siła” \r\npodawane są wartości kątów pozycji ciała i wywieranej siły.";
            NazwaOperacjiPodstawowej.ToolTipText = "Czynności wykonywane podczas pracy grupowane są w operacje podstawowe. Tutaj należy nadać nazwę każdej z operacji podstawowych nwystępujących podczas dnia pracy. \r\nDla większej przejrzystości raportu zaleca się, aby nazwy operacji podstawowych zapisywane były tak, aby pierwsza litera była Wielka a pozostałe małe. \r\nCzynności występujące w każdej operacji podstawowej, wybierane są z listy czynności metodą przeciągnij i upuść w kolejności takiej, w jakiej występują podczas operacji. \r\nNastępnie każdej z operacji przypisywany jest czas jej trwania.";
            NazwaOperacjiGlownej.ToolTipText = "Dla większej przejrzystości raportu zaleca się, aby nazwy operacji głównych zapisywane były WIELKIMI LITERAMI. \r\nOperacje główne zapisywane są w takiej samej kolejności, nw jakiej występują podczas dnia pracy. Obok nazwy operacji należy podać liczbę jej powtórzeń. \r\nNa operację główną składają się operacje podstawowe, które wybierane są z listy operacji podstawowych metodą przeciągnij i upuść w kolejności takiej, w jakiej występują podczas operacji głównej.\r\nNależy podać liczbę powtórzeń każdej z operacji podstawowych składających się na operację główną.";
            toolTipKaty.SetToolTip(checkBoxHorizontal, "Tutaj należy zaznaczyć jeżeli występuje nietypowa pozycja ciała podczas np. pracy w podporze na kolanach, czy w pozycji leżącej. Jeżeli występuje pozycja leżąca należy zaznaczyć tutaj oraz box podparcie tułowia");
            // Two controls share the same resource string, so the angle presets button and its
            // counterpart on the other tab show the same tooltip.
            toolTipKaty.SetToolTip(katyWartosciPredefiniowane, zasoby.GetString("katyWartosciPredefiniowane.ToolTip"));
            toolTipKaty.SetToolTip(buttonZestawKatowK, zasoby.GetString("katyWartosciPredefiniowane.ToolTip"));
            // The tooltip is attached to groupBox9 only. groupBox9S keeps whatever tooltip it
            // already has.
            toolTipKaty.SetToolTip(groupBox9, "Tutaj podawana jest sumaryczna wartość \r\nsiły względnej \r\nw poszczególnych obszarach ciała.");
            toolTipKaty.SetToolTip(pictureBox4, zasoby.GetString("pictureBox4.ToolTip"));
            toolTipKaty.SetToolTip(label25, zasoby.GetString("label25.ToolTip"));
            toolTipKaty.SetToolTip(pictureBox5, "Siła chwytu palcowego występuje wówczas, \r\ngdy przedmiot, np. ołówek, trzymany jest palcami.");
            toolTipKaty.SetToolTip(label52, "Siła chwytu palcowego występuje wówczas, \r\ngdy przedmiot np. ołówek trzymany jest  opuszką kciuka a opuszkami palców");
            toolTipKaty.SetToolTip(pictureBox7, "Siła chwytu szczypcowego występuje wówczas, gdy \r\nmały przedmiot np. pastylka trzymany jest pomiędzy \r\nopuszką kciuka a opuszką palca wskazującego.");
            toolTipKaty.SetToolTip(label80, "Siła chwytu szczypcowego występuje wówczas, gdy mały \r\nprzedmiot np. pastylka trzymany jest pomiędzy opuszką \r\nkciuka a opuszką palca wskazującego.");
            toolTipKaty.SetToolTip(pictureBoxNominalna8, "Siła pchania jest siłą związaną z koniecznością przemieszczenia \r\nprzedmiotu, działająca od siebie lub do siebie.");
            toolTipKaty.SetToolTip(labelPchanieN108, "Siła pchania jest siłą związaną z koniecznością \r\nprzemieszczenia przedmiotu, \r\ndziałająca od siebie lub do siebie.");
            toolTipKaty.SetToolTip(label94, "Siła podnoszenia jest siłą wywieraną pionowo do góry jako reakcja na siłę ciężkości. \r\nZakłada się, że siła ta wiąże się chwytem, np. rączki od torby lub materiału.\r\nJeżeli wywieranie siły podnoszenia nie wymaga chwytu, należy zanzaczyć poniższy checkbox.");
            toolTipKaty.SetToolTip(pictureBox9, "Siła podnoszenia jest siłą wywieraną pionowo do góry jako reakcja na siłę ciężkości. \r\nZakłada się, że siła ta wiąże się chwytem, np. rączki od torby lub materiału.\r\nJeżeli wywieranie siły podnoszenia nie wymaga chwytu, należy zanzaczyć poniższy checkbox.");
            toolTipKaty.SetToolTip(pictureBox10, "Moment siły odwracania (supinacji) występuje podczas \r\nobrotu na zewnątrz przedramienia w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej względem siebie).");
            toolTipKaty.SetToolTip(label38, "Moment siły odwracania (supinacji) występuje podczas obrotu \r\nna zewnątrz przedramienia w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej względem siebie).");
            toolTipKaty.SetToolTip(pictureBox11, "Moment siły nawracania (pronacji) występuje podczas obrotu \r\ndo wewnątrz przedramienia w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej względem siebie).");
            toolTipKaty.SetToolTip(label45, "Moment siły nawracania (pronacji) występuje podczas obrotu \r\ndo wewnątrz przedramienia w stosunku do jego osi \r\n(zmiana położenia kości promieniowej i łokciowej względem siebie).");
            toolTipKaty.SetToolTip(pictureBox12, "Siła chwytu narzędzia wiąże się z utrzymywaniem w ręku przedmiotów, \r\nnp. narzędzi pracy. Podawaną wartością jest masa trzymanego narzędzia.");
            toolTipKaty.SetToolTip(pictureBox13, "Siła chwytu palcami wiąże się z utrzymywaniem w palcach przedmiotów, \r\npodawaną wartością jest masa trzymanego narzędzia");
            toolTipKaty.SetToolTip(pictureBox15, "Nacisk kończyny dolnej jest siłą nacisku na pedał");
            toolTipKaty.SetToolTip(label87, "Nacisk kończyny dolnej jest siłą nacisku na pedał");
            toolTipKaty.SetToolTip(groupBoxKonczynaGorna, "Wykonywanie jakichkolwiek czynności wymaga utrzymywania kończyny górnej w zadanym położeniu, \r\nco wiąże się z obciążeniem układu mięśniowo - szkieletowego. \r\nDla obliczenia wartości siły utrzymywania kończyny w zadanym położeniu \r\nistotna jest informacja, czy kończyna jest podparta.");
            toolTipKaty.SetToolTip(groupBox16, "Wykonywanie jakichkolwiek czynności wymaga utrzymywania kończyny górnej w zadanym położeniu, \r\nco wiąże się z obciążeniem układu mięśniowo - szkieletowego. \r\nDla obliczenia wartości siły utrzymywania kończyny w zadanym położeniu \r\nistotna jest informacja, czy kończyna jest podparta.");

            // odświeżenie rekomendacji w nowym języku
            UpdateRekomendowanaPozycjaCiala();
            // Only the two named tabs have their recommendations refreshed. On any other tab only
            // UpdateRekomendowanaPozycjaCiala runs.
            switch (MainTabControlSelectedTab())
            {
                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE:
                    UpdateRekomendacjeKomputer();
                    break;

                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY:
                    UpdateRekomendacjeKierowca();
                    break;
            }
        }

        /// <summary>
        /// Copies the current file's data into the controls after a file is created or loaded. It
        /// must run after mPlikIntegron holds the new content.
        /// </summary>
        private void UpdateFieldsAfterFileChange()
        {

            // Rozpocznij od pierwszej zkaładki by uniknąc błędów związanym z obsługą np. kątów pozycji ciała kiedy
            // Będą aktualizowane na wczytanych już stanowiskach komputerowym i kierowcy a jest aktywna inna zakladka ( nie używana)
            MainTabControl.SelectTab(0);
            tabControlUniwersalneStanowiskoPracy.SelectTab(0);


            // -------------------
            // --  Dane pracownika
            // -------------------

            if (mPlikIntegron.mDanePracownika.Plec == (int)PLEC.KOBIETA)
            {
                radioKobieta.Checked = true;
                radioMezczyzna.Checked = false;
                radioButtonKobietaSily.Checked = true;
                radioButtonMezczyznaSIly.Checked = false;
            }
            else
            {
                radioKobieta.Checked = false;
                radioMezczyzna.Checked = true;
                radioButtonKobietaSily.Checked = false;
                radioButtonMezczyznaSIly.Checked = true;
            }
            // Only the forces tab age box is filled here.
            textBoxWiekPracownikaSily.Text = mPlikIntegron.mDanePracownika.Wiek.ToString();

            int mLiczbaCzynnosci = 0;

            // With no station, the task grid stays empty and has no selection.
            dataGridViewCzynnosciUSP.Rows.Clear();
            if (mStanowisko != null)
            {
                foreach (Task czynnosc in mStanowisko.mCzynnosci)
                {
                    dataGridViewCzynnosciUSP.Rows.Add(czynnosc.Nazwa);
                }
                TLiczbaCzynnosci = mLiczbaCzynnosci;
            }
            else
                dataGridViewCzynnosciUSP.ClearSelection();

            dataGridViewOperacjePodstawoweUSP.Rows.Clear();
            dataGridViewOperacjeGlowneUSP.Rows.Clear();

            // Both element grids start empty. They show elements again through the selection
            // handlers of their parent grids.
            dataGridViewCzynnosciOperacjaPoddstawowaUSP.Rows.Clear();

            dataGridViewOperacjePodstawoweOperacjiGlownejUSP.Rows.Clear();

            if (mStanowisko != null)
            {
                // Rows are added in model order, so the row index equals the index in
                // mOperacjePodstawowe and mOperacjeGlowne, as the grid handlers require.
                foreach (Operacja operacja in mStanowisko.mOperacjePodstawowe)
                    dataGridViewOperacjePodstawoweUSP.Rows.Add(operacja.Nazwa);

                // Main operations also show their repetition count in column 1.
                foreach (Operacja operacja in mStanowisko.mOperacjeGlowne)
                    dataGridViewOperacjeGlowneUSP.Rows.Add(operacja.Nazwa, operacja.LiczbaPowtorzen);

            }
        }



        private void nowyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window title follows the chosen language.
            this.Text = "Nowy plik"; if (CPlikIntegron.mJezyk == JEZYK.Angielski) this.Text = "New file";

            // The file content is replaced first, so the refresh below reads the new, empty data.
            mPlikIntegron.NowyPlik();
            UpdateFieldsAfterFileChange();
            // A new file has no folder yet. ImageTask combines lastFolder into every path, and
            // Path.Combine throws ArgumentNullException on null, so ImageTask needs a folder to be
            // set again first.
            lastFolder = null;
        }

        // sama eopracja  sciezek dla pdf image

        public void ImageTask()
        {
            string sciezkaImage = null;
            string nazwaImage = null;
            mStanowisko = mPlikIntegron.mShiftRisk;

            List<string> taskList = new List<string>();

            foreach (var czynnosc in mStanowisko.mCzynnosci)
            {
                taskList.Add(czynnosc.Nazwa);

            }

            int TaskListElementCount = taskList.Count;



            // Instancja klasy 
            DoPrzeniesieniaTabelaNazwyImage = new List<NazwyDoImage>();

            int i = 0;
            // sciaga ostatniego konca przyszlej tabelki zeby porownaniem sdostac wartosc 0 z tego
            KKx = 0.0;
            // Reading taskList[0] throws ArgumentOutOfRangeException when the station has no
            // tasks, so this method needs at least one task. The last group keeps null names and
            // paths in the places that no task is left for.
            string koncowe = taskList[0];

            // Each pass fills one record and advances i by three, whether or not the O and S slots
            // found a task.
            while (i < TaskListElementCount)
            {
                var tablicedoimage = new NazwyDoImage();
                // znajduje sie w srodku bo inaczej nie da sie wygodnie
                //   tworzyc string   

                tablicedoimage.NazwaImageE = taskList[i];

                // image z poczatku
                nazwaImage = tablicedoimage.NazwaImageE + ".jpg";
                // Example: with lastFolder C:\work and task cut, the path is C:\work\cut.jpg.
                sciezkaImage = Path.Combine(lastFolder, nazwaImage);

                // przypisanie sciezki do tablicy
                tablicedoimage.SciezkaImageE = sciezkaImage;
                // ta sama operacja co wyzej ale dla _Zerowego UWAGA !
                tablicedoimage.SciezkaZerowa = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Blank.jpg"); ;
                i++;




                // The O slot is filled only when a task is left after the E slot.
                if (i < TaskListElementCount)
                {
                    tablicedoimage.NazwaImageO = taskList[i];
                    nazwaImage = tablicedoimage.NazwaImageO + ".jpg";
                    sciezkaImage = Path.Combine(lastFolder, nazwaImage);
                    tablicedoimage.SciezkaImageO = sciezkaImage;
                }
                i++;

                // The S slot is filled only when a task is left after the O slot.
                if (i < TaskListElementCount)
                {
                    tablicedoimage.NazwaImageS = taskList[i];
                    nazwaImage = tablicedoimage.NazwaImageS + ".jpg";
                    sciezkaImage = Path.Combine(lastFolder, nazwaImage);
                    tablicedoimage.SciezkaImageS = sciezkaImage;

                    // After the loop, koncowe holds the third name of the last full group, or the
                    // first task name if no group was full.
                    koncowe = taskList[i];
                }

                // A record is added even when only its E slot is filled.
                DoPrzeniesieniaTabelaNazwyImage.Add(tablicedoimage);

                i++;

            }
        }

    }
}
