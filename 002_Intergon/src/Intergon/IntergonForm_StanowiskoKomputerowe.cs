/*
 * Drives the computer-workstation and driver-workstation pages of the main form, and the daily
 * load view for each body part. Selecting a main tab points mStanowisko at the matching
 * workstation object and moves the shared task tab control onto that page. It then reloads the
 * task grid and refreshes the recommendations, the 3D model and the recommended-posture picture.
 * Selecting a task copies its stored posture angles into the angle fields and reruns those
 * updates. Clicking a body-part button highlights it, asks mStanowisko for that part's daily
 * evaluation, and shows the resulting lines, advice and a load-index image. CPlikIntegron.mJezyk
 * chooses between two sets of texts and images throughout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Appends text with a small inline markup to a RichTextBox, changing SelectionFont before
        /// each appended run. For example, "&lt;b&gt;Ryzyko:&lt;c&gt; duże" splits into
        /// "b&gt;Ryzyko:" and "c&gt; duże". The first gets a bold font and appends "Ryzyko:", and
        /// the second switches to italic and appends " duże". Each new Font replaces the whole
        /// style, so bold and italic never combine.
        /// </summary>
        void AppendTextToRichTextBox(RichTextBox rtb, string text)
        {

            // Each call starts from a regular font, so a bold or italic style left by an earlier
            // call does not carry over. Within one call, a style carries on from piece to piece
            // until a tag changes it.
            rtb.SelectionFont = new Font(rtb.SelectionFont, FontStyle.Regular);

            // Splitting on "<" with empty entries removed drops the empty piece before a leading
            // tag. Text before the first "<" becomes a piece of its own.
            string[] text_ = text.Split(new[] { "<" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string txt_ in text_)
            {
                // Only the part before the first ">" is tested as a tag, and only the part after
                // it is appended. A piece with no ">", or with nothing after it, has one part and
                // goes to the else branch.
                string[] text1_ = txt_.Split(new[] { ">" }, StringSplitOptions.RemoveEmptyEntries);
                if (text1_.Length > 1)
                {
                    // The tests use Contains, so any tag text holding "b" or "c" matches, not just
                    // the exact tags.
                    if (text1_[0].Contains("b")) rtb.SelectionFont = new Font(rtb.SelectionFont, FontStyle.Bold);
                    if (text1_[0].Contains("c")) rtb.SelectionFont = new Font(rtb.SelectionFont, FontStyle.Italic);
                    // "/b" also contains "b", so a closing tag first sets bold on the line above
                    // and is then set back to regular here. This order makes "</b>" end bold text.
                    if (text1_[0].Contains("/b")) rtb.SelectionFont = new Font(rtb.SelectionFont, FontStyle.Regular);
                    rtb.AppendText(text1_[1]);
                }
                else
                {
                    // Here the whole piece is appended as it stands, including any ">" character
                    // or leftover tag letters.
                    rtb.AppendText(txt_);
                }
            }
        }

        /// <summary>
        /// Fills the daily evaluation panel from mStanowisko's evaluation data. It shows the
        /// on-screen lines, then the recommendations, then a load-index picture chosen from
        /// mWskaznikObciazeniaDzienPracy. The body-part click handlers call it after the evaluation
        /// for their part has been requested.
        /// </summary>
        private void ocenaDzienWyswietlWyniki()
        {
            string buf = "";
            // Setting Text to empty clears earlier content, so repeated clicks replace the panel
            // rather than add to it.
            dzienPracyOcenaObciazenia.Text = buf;


            foreach (string s in mStanowisko.tOcenaInformacjeNaEkranie)
            {
                // Each information line gets its own line break. The recommendation strings below
                // are appended with no break added, so they must carry their own line ends.
                buf = s + Environment.NewLine;
                AppendTextToRichTextBox(dzienPracyOcenaObciazenia, buf);
            }
            buf = "";
            dzienPracyRekomendacje.Text = buf;
            foreach (string s in mStanowisko.tOcenaRekomendacje)
            {
                buf = s;
                AppendTextToRichTextBox(dzienPracyRekomendacje, buf);
            }

            // This picture is kept only when the index is 0.001 or lower, which includes zero and
            // negative values.
            Image im_ = Properties.Resources.wskaznikObciazenia0;
            // Polish uses the M/S/D image series and any other language uses the L/E/H series;
            // both series share the same thresholds.
            if (CPlikIntegron.mJezyk == JEZYK.Polski)
            {
                // The tests are not else-linked, so each one that passes overwrites the last, and
                // the highest threshold exceeded wins. For example, 1.5 passes 0.001, 0.7, 1.0 and
                // 1.3, so the result is M4 (or L4). The tests use strict "greater than", so an
                // index of exactly 1.0 gives M2, not M3.
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 0.001) im_ = Properties.Resources.wskaznikObciazeniaM1;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 0.7) im_ = Properties.Resources.wskaznikObciazeniaM2;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.0) im_ = Properties.Resources.wskaznikObciazeniaM3;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.3) im_ = Properties.Resources.wskaznikObciazeniaM4;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.6) im_ = Properties.Resources.wskaznikObciazeniaM5;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.9) im_ = Properties.Resources.wskaznikObciazeniaM6;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 2.2) im_ = Properties.Resources.wskaznikObciazeniaS1;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 2.6) im_ = Properties.Resources.wskaznikObciazeniaS2;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 3.0) im_ = Properties.Resources.wskaznikObciazeniaS3;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 3.5) im_ = Properties.Resources.wskaznikObciazeniaS4;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 4.0) im_ = Properties.Resources.wskaznikObciazeniaS5;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 4.5) im_ = Properties.Resources.wskaznikObciazeniaS6;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 5.0) im_ = Properties.Resources.wskaznikObciazeniaD1;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 7.0) im_ = Properties.Resources.wskaznikObciazeniaD2;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 9.0) im_ = Properties.Resources.wskaznikObciazeniaD3;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 11.0) im_ = Properties.Resources.wskaznikObciazeniaD4;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 13.0) im_ = Properties.Resources.wskaznikObciazeniaD5;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 15.0) im_ = Properties.Resources.wskaznikObciazeniaD6;
            }
            else
            {
                // Same threshold ladder as the Polish branch, mapped to the other image series.
                // Any change to a threshold must be made in both branches to keep the two
                // languages in step.
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 0.001) im_ = Properties.Resources.wskaznikObciazeniaL1;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 0.7) im_ = Properties.Resources.wskaznikObciazeniaL2;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.0) im_ = Properties.Resources.wskaznikObciazeniaL3;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.3) im_ = Properties.Resources.wskaznikObciazeniaL4;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.6) im_ = Properties.Resources.wskaznikObciazeniaL5;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 1.9) im_ = Properties.Resources.wskaznikObciazeniaL6;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 2.2) im_ = Properties.Resources.wskaznikObciazeniaE1;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 2.6) im_ = Properties.Resources.wskaznikObciazeniaE2;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 3.0) im_ = Properties.Resources.wskaznikObciazeniaE3;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 3.5) im_ = Properties.Resources.wskaznikObciazeniaE4;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 4.0) im_ = Properties.Resources.wskaznikObciazeniaE5;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 4.5) im_ = Properties.Resources.wskaznikObciazeniaE6;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 5.0) im_ = Properties.Resources.wskaznikObciazeniaH1;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 7.0) im_ = Properties.Resources.wskaznikObciazeniaH2;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 9.0) im_ = Properties.Resources.wskaznikObciazeniaH3;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 11.0) im_ = Properties.Resources.wskaznikObciazeniaH4;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 13.0) im_ = Properties.Resources.wskaznikObciazeniaH5;
                if (mStanowisko.mWskaznikObciazeniaDzienPracy > 15.0) im_ = Properties.Resources.wskaznikObciazeniaH6;
            }
            pictureBoxWskaznikObciazenia.Image = im_;
        }

        /// <summary>
        /// Resets all six body-part buttons to the neutral colour. Each click handler calls this
        /// before marking its own button red, so only one button is highlighted at a time.
        /// </summary>
        void OcenaDzienClearButtonColor()
        {
            ocenaDzienGornaPrawa.BackColor = SystemColors.ControlLight;
            ocenaDzienGornaLewa.BackColor = SystemColors.ControlLight;
            ocenaDzienDolnaPrawa.BackColor = SystemColors.ControlLight;
            ocenaDzienDolnaLewa.BackColor = SystemColors.ControlLight;
            ocenaDzienPlecy.BackColor = SystemColors.ControlLight;
            ocenaDzienSzyja.BackColor = SystemColors.ControlLight;      
        }

        /// <summary>
        /// All six body-part handlers follow the same order. They record the part, reset the button
        /// colours, highlight the clicked button, pass the part to CreateListaCzynnosciDzienPracy,
        /// and only then redraw the panel. The redraw reads mStanowisko's evaluation fields, so it
        /// comes after that call.
        /// </summary>
        private void ocenaDzienGornaPrawa_Click(object sender, EventArgs e)
        {
            // The chosen part is kept in mWybranaCzescCialaDzienPracy, so other code on the form
            // can tell which part the panel shows.
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.GornaPrawa;
            OcenaDzienClearButtonColor();
            ocenaDzienGornaPrawa.BackColor = Color.Red;

            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.GornaPrawa);
            ocenaDzienWyswietlWyniki();
        }

        private void ocenaDzienGornaLewa_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.GornaLewa;
            OcenaDzienClearButtonColor();
            ocenaDzienGornaLewa.BackColor = Color.Red;

            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.GornaLewa);
            ocenaDzienWyswietlWyniki();
        }

        private void ocenaDzienDolnaPrawa_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.DolnaPrawa;
            OcenaDzienClearButtonColor();
            ocenaDzienDolnaPrawa.BackColor = Color.Red;

            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.DolnaPrawa);
            ocenaDzienWyswietlWyniki();
        }

        private void ocenaDzienDolnaLewa_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.DolnaLewa;
            OcenaDzienClearButtonColor();
            ocenaDzienDolnaLewa.BackColor = Color.Red;

            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.DolnaLewa);
            ocenaDzienWyswietlWyniki();
        }

        private void ocenaDzienSzyja_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.Szyja;
            OcenaDzienClearButtonColor();
            ocenaDzienSzyja.BackColor = Color.Red;

            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.Szyja);
            ocenaDzienWyswietlWyniki();
        }

        private void ocenaDzienPlecy_Click(object sender, EventArgs e)
        {
            mWybranaCzescCialaDzienPracy = CZESC_CIALA.Plecy;

            OcenaDzienClearButtonColor();
            ocenaDzienPlecy.BackColor = Color.Red;

            mStanowisko.CreateListaCzynnosciDzienPracy(CZESC_CIALA.Plecy);
            ocenaDzienWyswietlWyniki();
        }

        private void tabControlStanowiskoKomputerowe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlStanowiskoKomputerowe.SelectedIndex == 1)
            {
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
           
        }

        /// <summary>
        /// Maps the main tab index to the enum for the workstation type. Any index outside 0 to 3,
        /// such as -1 when no tab is selected, falls back to the universal workstation.
        /// </summary>
        private MAIN_TAB_CONTROL_TAB MainTabControlSelectedTab()
        {
            switch (MainTabControl.SelectedIndex)
            {
                case 0:
                    return MAIN_TAB_CONTROL_TAB.UNIWERSALNE_STANOWISKO_PRACY;
                case 1:
                    return MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE;
                case 2:
                    return MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY;
                case 3:
                    return MAIN_TAB_CONTROL_TAB.DANE_PRACOWNIKA;
                default:
                    return MAIN_TAB_CONTROL_TAB.UNIWERSALNE_STANOWISKO_PRACY;
            }
        }

        /// <summary>
        /// Switches the active workstation when the main tab changes. The computer and driver tabs
        /// share one task tab control and one 3D control, so each branch moves the tab control onto
        /// its page and reconfigures the shared parts. The employee-data tab changes nothing, so
        /// mStanowisko keeps pointing at the previous workstation.
        /// </summary>
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(MainTabControlSelectedTab())
            {
                case MAIN_TAB_CONTROL_TAB.DANE_PRACOWNIKA:
                    break;
                case MAIN_TAB_CONTROL_TAB.UNIWERSALNE_STANOWISKO_PRACY:
                    // The universal tab only repoints mStanowisko and leaves the shared controls
                    // where they were.
                    mStanowisko = mPlikIntegron.mShiftRisk;
                    break;

                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE:
                    // mStanowisko must be set first, because every call below reads it.
                    mStanowisko = mPlikIntegron.mStanowiskoKomputerowe;

                    // In Windows Forms a control has one parent, so adding it to this page's
                    // Controls takes it off the driver page.
                    StanowiskoKomputerowe.Controls.Add(tabControlStanowiskoKomputerowe);
                    UpdateListaCzynnosciK();              

                    if(CPlikIntegron.mJezyk == JEZYK.Polski)  webBrowser1.Navigate(mInitialPath + @"/htm/ko.html");
                    else webBrowser1.Navigate(mInitialPath + @"/htm/ko.html");

                    // The three controls hidden on the driver tab are made visible again here.
                    SetVisibilityKomputerowe(true);
                    intergonControl3D2.ShowKomputer();
                    UpdateRekomendacjeKomputer();
                    UpdateRekomendowanaPozycjaCiala();
                    // The selection handler is called directly with null sender and args. This
                    // syncs the selection-dependent UI with the newly loaded grid even when the
                    // grid's selection event does not fire.
                    listaCzynnosciK_SelectionChanged(null, null);
                    tabControlStanowiskoKomputerowe.Focus();
                    break;

                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY:
                    mStanowisko = mPlikIntegron.mStanowiskoKierowcy;

                    StanowiskoKierowcy.Controls.Add(tabControlStanowiskoKomputerowe);
                    UpdateListaCzynnosciK();
         
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) webBrowser1.Navigate(mInitialPath + @"/htm/ki.html");
                    else webBrowser1.Navigate(mInitialPath + @"/htm/ki.html");

                    // The driver page hides the three controls that only apply to the computer
                    // workstation.
                    SetVisibilityKomputerowe(false);
                    intergonControl3D2.ShowKierowca();
                    UpdateRekomendacjeKierowca();
                    UpdateRekomendowanaPozycjaCiala();
                    // With no task selected, both legs are put at 90/90.
                    // SelectedCzynnoscWasChangedK does the same for the driver tab when the
                    // selection becomes null.
                    if(mStanowisko.mSelectedCzynnosc == null)
                    {
                        intergonControl3D2.RotateLeftLeg(90.0, 90.0);
                        intergonControl3D2.RotateRightLeg(90.0, 90.0);
                    }
                    listaCzynnosciK_SelectionChanged(null, null);
                    tabControlStanowiskoKomputerowe.Focus();
                    break;
            }
        }

        /// <summary>
        /// Shows or hides label161, groupBox17 and groupBox16. EnablePozycjaCialaK sets the same
        /// three controls' Enabled flag, which is separate from Visible.
        /// </summary>
        private void SetVisibilityKomputerowe(bool visible)
        {
            label161.Visible = visible;
            groupBox17.Visible = visible;
            groupBox16.Visible = visible;
        }

        /// <summary>
        /// Rebuilds the task grid with one row per task name, in the order of
        /// mStanowisko.mCzynnosci. If mStanowisko is null, the grid is left empty.
        /// </summary>
        private void UpdateListaCzynnosciK()
        {
            listaCzynnosciK.Rows.Clear();

            if (mStanowisko != null)
            {
                foreach (Task t in mStanowisko.mCzynnosci)
                {
                    listaCzynnosciK.Rows.Add(new object[] { t.Nazwa });
                }
            }
        }

        /// <summary>
        /// Turns all posture-editing controls on or off together. It is used with false when no
        /// task is selected and with true when one is.
        /// </summary>
        private void EnablePozycjaCialaK(bool enabled)
        {
            label53.Enabled = enabled;
            buttonZestawKatowK.Enabled = enabled;

            groupBox15.Enabled = enabled;

            groupBox14.Enabled = enabled;

            groupBox13.Enabled = enabled;

            groupBox12.Enabled = enabled;

            buttonZerujKatyK.Enabled = enabled;

            label161.Enabled = enabled;
            groupBox17.Enabled = enabled;
            groupBox16.Enabled = enabled;
        }

        /// <summary>
        /// Syncs the posture editor with mStanowisko.mSelectedCzynnosc. With no task selected,
        /// editing is disabled, and on the driver tab the model's legs are reset. Otherwise every
        /// angle field, the posture radios and the support check boxes are loaded from the task's
        /// Katy. Then the derived views are refreshed.
        /// </summary>
        private void SelectedCzynnoscWasChangedK()
        {
            if (mStanowisko.mSelectedCzynnosc == null)
            {
                EnablePozycjaCialaK(false);
                switch (MainTabControlSelectedTab())
                {
                    case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE:

                        break;
                    case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY:
                        intergonControl3D2.RotateLeftLeg(90.0, 90.0);
                        intergonControl3D2.RotateRightLeg(90.0, 90.0);        
                        break;
                }
            }
            else
            {
                EnablePozycjaCialaK(true);

                // Each field is filled from the task's stored value through ToString, so the text
                // shows exactly what the task holds.
                BodyPostureAngels buf = mStanowisko.mSelectedCzynnosc.Katy;
                katSzyjnaQ1K.Text = buf.SzyjaQ1.ToString();
                katSzyjnaQ2K.Text = buf.SzyjaQ2.ToString();
                katSzyjnaQ3K.Text = buf.SzyjaQ3.ToString();
                katGornaQ1LK.Text = buf.GornaQ1L.ToString();
                katGornaQ1PK.Text = buf.GornaQ1P.ToString();
                katGornaQ2LK.Text = buf.GornaQ2L.ToString();
                katGornaQ2PK.Text = buf.GornaQ2P.ToString();
                katGornaQ3LK.Text = buf.GornaQ3L.ToString();
                katGornaQ3PK.Text = buf.GornaQ3P.ToString();
                katGornaQ4LK.Text = buf.GornaQ4L.ToString();
                katGornaQ4PK.Text = buf.GornaQ4P.ToString();
                katGornaQ5LK.Text = buf.GornaQ5L.ToString();
                katGornaQ5PK.Text = buf.GornaQ5P.ToString();
                katGornaQ6LK.Text = buf.GornaQ6L.ToString();
                katGornaQ6PK.Text = buf.GornaQ6P.ToString();
                katGornaQ7LK.Text = buf.GornaQ7L.ToString();
                katGornaQ7PK.Text = buf.GornaQ7P.ToString();
                katLedzwiowaQ1K.Text = buf.LedzwiowaQ1.ToString();
                katLedzwiowaQ2K.Text = buf.LedzwiowaQ2.ToString();
                katLedzwiowaQ3K.Text = buf.LedzwiowaQ3.ToString();
                katDolnaQ1LK.Text = buf.DolnaQ1L.ToString();
                katDolnaQ1PK.Text = buf.DolnaQ1P.ToString();
                katDolnaQ2LK.Text = buf.DolnaQ2L.ToString();
                katDolnaQ2PK.Text = buf.DolnaQ2P.ToString();

                // The flag is true only while these radios are set from the task's data, and it is
                // cleared right after.
                mAutomaticRadioChange = true;
                // 3 is standing; any value other than 2 and 3, such as the 0 of a new task, counts
                // as sitting, as in the advice and the recommended-position picture.
                switch (buf.PozycjaCiala)
                {
                    default:
                        radioPozycjaCiala2K.Checked = false;
                        radioPozycjaCiala1K.Checked = true;
                        break;
                    case 2:
                        radioPozycjaCiala1K.Checked = false;
                        radioPozycjaCiala2K.Checked = true;
                        break;
                    case 3:
                        radioPozycjaCiala3K.Checked = true;
                        break;
                }
                mAutomaticRadioChange = false;

                // Only the value 1 counts as supported; 0 or any other value clears the check box.
                if (buf.PodparcieGornaLewa == 1) checkBoxPodpartaLewaK.Checked = true;
                else checkBoxPodpartaLewaK.Checked = false;

                if(buf.PodparcieGornaPrawa == 1) checkBoxPodpartaPrawaK.Checked = true;
                else checkBoxPodpartaPrawaK.Checked = false;

                // These updates run after all fields, radios and check boxes are filled, so they
                // see the selected task's complete posture.
                OnKatCialaHasChangedK();
                UpdateRekomendacjeK();

                UpdateRekomendowanaPozycjaCiala();
            }
        }

        /// <summary>
        /// Picks the recommended-posture picture and whether the 3D model shows the computer chair.
        /// On the computer tab a task with PozycjaCiala 3 gets the standing picture and no chair.
        /// Any other value gets the sitting picture and the chair. With no task selected, the
        /// standing picture is shown without the chair. On the driver tab the picture is always the
        /// driver one, with the chair hidden. Other tabs leave the picture unchanged.
        /// </summary>
        private void UpdateRekomendowanaPozycjaCiala()
        {
            switch (MainTabControlSelectedTab())
            {
                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KOMPUTEROWE:
                    if (mStanowisko.mSelectedCzynnosc != null)
                    {
                        int pozycjaCiala = mStanowisko.mSelectedCzynnosc.Katy.PozycjaCiala;

                        if (pozycjaCiala == 3)
                        {
                            // Here Polish selects one image and every other language selects the
                            // computer_* image. This differs from UpdateRekomendacjeKomputer,
                            // where only Angielski switches the text.
                            if (CPlikIntegron.mJezyk == JEZYK.Polski) pictureBoxRekomendowanaPozycjaCiala.Image = Properties.Resources.komputerGreenStand;
                            else pictureBoxRekomendowanaPozycjaCiala.Image = Properties.Resources.computer_standing;
                            intergonControl3D2.ShowFotelKomputer(false);
                        }
                        else
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski) pictureBoxRekomendowanaPozycjaCiala.Image = Properties.Resources.komputer_referencja;
                            else pictureBoxRekomendowanaPozycjaCiala.Image = Properties.Resources.computer_sitting;
                            intergonControl3D2.ShowFotelKomputer(true);
                        }
                    }
                    else
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) pictureBoxRekomendowanaPozycjaCiala.Image = Properties.Resources.komputerGreenStand;
                        else pictureBoxRekomendowanaPozycjaCiala.Image = Properties.Resources.computer_standing;
                        intergonControl3D2.ShowFotelKomputer(false);
                    }

                    break;
                case MAIN_TAB_CONTROL_TAB.STANOWISKO_KIEROWCY:

                    pictureBoxRekomendowanaPozycjaCiala.Image = Properties.Resources.kierowcaGreen;
                    intergonControl3D2.ShowFotelKomputer(false);
                    break;
            }
        }

        /// <summary>
        /// Sends the recommendation refresh to the computer or driver version according to the
        /// current main tab. On any other tab it does nothing.
        /// </summary>
        private void UpdateRekomendacjeK()
        {
            switch(MainTabControlSelectedTab())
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
        /// Builds the computer workstation advice from a posture summary plus a fixed general text
        /// and writes it to rekomendacjeK. It reads mStanowisko.mCzynnosci, so mStanowisko must
        /// already point at a workstation.
        /// </summary>
        private void UpdateRekomendacjeKomputer()
        {
            int liczbaPraceSiedzace = 0;
            int liczbaPraceStojace = 0;

            // Tasks with PozycjaCiala 3 (standing) count as standing and all others as sitting.
            foreach (Task t in mStanowisko.mCzynnosci)
            {
                if (t.Katy.PozycjaCiala == 3) liczbaPraceStojace++;
                else liczbaPraceSiedzace++;
            }

            string poz = "";
            // For a non-empty list exactly one of the three blocks below applies. For example,
            // three tasks with one standing give 2 sitting and 1 standing, so only the mixed block
            // matches. An empty list matches none, and poz stays "".
            if (liczbaPraceStojace == 0 && mStanowisko.mCzynnosci.Count > 0)
            {
                poz = "Praca wykonywana jest tylko w siedzącej pozycji ciała, zaleca się taką modyfikację stanowiska pracy, aby podczas pracy można było przyjmować także pozycję stojącą.\r\n";
                // Polish is the default, and only JEZYK.Angielski replaces it, so any other
                // language gets the Polish text.
                if (CPlikIntegron.mJezyk == JEZYK.Angielski) poz = "Work is performed only in a sitting position of the body, it is recommended to modify the workplace so that you can also assume a standing position during work.\r\n";
            }
            if (liczbaPraceSiedzace == 0 && mStanowisko.mCzynnosci.Count > 0)
            {
                poz = "Praca wykonywana jest tylko w stojącej pozycji ciała, zaleca się taką modyfikację stanowiska pracy, aby podczas pracy można było przyjmować także pozycję siedzącą.\r\n";
                if (CPlikIntegron.mJezyk == JEZYK.Angielski) poz = "Work is performed only in a standing position of the body, it is recommended to modify the workplace so that you can also assume a sitting position during work.\r\n";
            }
            if (liczbaPraceSiedzace > 0 && liczbaPraceStojace > 0)
            {
                poz = "Praca wykonywana jest zarówno w siedzącej jak i stojącej  pozycji ciała. Jest to dobrym rozwiązaniem. Zaleca się aby co najmniej 20% czasu pracować w pozycji stojącej. \r\n";
                if (CPlikIntegron.mJezyk == JEZYK.Angielski) poz = "Work is performed both in a sitting and standing position of the body. This is a good option. It is recommended to work in a standing position at least 20% of the time.\r\n";
                
            }

            string recomendacja_1;
            recomendacja_1 = "Głównym zagrożeniem wynikającym z pracy na stanowisku komputerowym jest utrzymywanie przez długi czas takiej samej pozycji ciała. Dlatego najbardziej istotne jest zaproponowanie takich rozwiązań, które  umożliwią przyjmowanie zarówno siedzącej, jak i stojącej pozycji ciała. Dobrym rozwiązaniem może być także korzystanie z siedzisk alternatywnych, takich jak np. klękosiad i piłka. Dzięki temu będzie możliwa częstsza zmiana pozycji i tzw. siedzenie aktywne (angażujące mięśnie pleców i brzucha). \r\n Stanowisko, bez względu na rodzaj pozycji powinno zapewniać, aby przyjmowana pozycja była optymalna. W przypadku pozycji siedzącej wysokość stołu oraz siedziska krzesła powinna być dostosowana do wymiarów antropometrycznych pracownika tak, aby zapewniała naturalne położenie kończyn górnych przy obsłudze klawiatury, z zachowaniem co najmniej kąta prostego między ramieniem i przedramieniem. Zatem, najważniejszą zasadą dla minimalizacji obciążenia mięśniowo-szkieletowego jest dostosowanie wysokości krzesła i wysokości stołu – tak, aby klawiatura znajdowała się na wysokości łokci. W przypadku pozycji stojącej znaczenie ma wysokość stołu. Bardzo ważne jest podparcie przedramion, czyli wyeliminowanie obciążenia wynikającego z ciężaru kończyn górnych. \r\n Zaleca się, aby stanowiska pracy z komputerem wyposażone było w ergonomiczny fotel z zagłówkami, z możliwością regulacji płyty siedziska, oparcia i podłokietników. Takie siedzisko w połączeniu ze stołem z możliwością regulacji jego wysokości pozwala na takie ustawienie stanowiska pracy, które jest optymalne dla obciążenia układu mięśniowo - szkieletowego. \r\n Istotne jest także zapewnienie odpowiedniej przestrzeni do umieszczenia nóg pod blatem stołu, tak, aby kąt w stawie kolanowym wynosił co najmniej 90 stopni. Jeśli stół nie ma regulacji wysokości, niższym pracownikom może się przydać podnóżek. \r\n Monitor powinien znajdować się w odległości ok. 60 – 70 cm od oczu i być ustawiony na wprost pracownika, tak by jego górna krawędź znajdowała się trochę poniżej poziomu oczu.Kąt między płaszczyzną monitora, a linią patrzenia na środek monitora powinien wynosić ok. 90 stopni.Dzięki temu zachowana będzie odpowiednia pozycja szyi i głowy.\r\n Regularne rozluźnianie mięśni jest istotą ograniczania obciążenia układu mięśniowo - szkieletowego. Zatem, zaleca się regularne krótkotrwałe przerwy co 2 godziny, podczas których wykonywane są ćwiczenia relaksacyjne obejmujące skłony, rozprostowanie kończyn, rozciąganie mięśni szyi oraz ramion. \r\n Więcej informacji dotyczących bezpiecznej pracy na stanowisku komputerowym znajduje się w zakładce 'Informacje uzupełniające'.";
            if (CPlikIntegron.mJezyk == JEZYK.Angielski) recomendacja_1 = "The main risk of working at a computer station is maintaining the same body position for a long time. Therefore, it is most important to propose such solutions that will allow you to assume both a sitting and standing body position. A good solution may also be the use of alternative seats, such as e.g. kneeling and a ball. Thanks to this, it will be possible to change positions more often and the so-called active sitting (engaging the muscles of the back and abdomen). \r\n The position, regardless of the type of position, should ensure that the position taken is optimal. In the case of a sitting position, the height of the table and the seat of the chair should be adjusted to the anthropometric dimensions of the worker, so as to ensure the natural position of the upper limbs when operating the keyboard, keeping at least a right angle between the shoulder and the forearm. Thus, the most important rule for minimizing musculoskeletal stress is to adjust the chair height and table height so that the keyboard is at elbow height. In the case of a standing position, the height of the table is important. It is very important to support the forearms, i.e. to eliminate the load resulting from the weight of the upper limbs. \r\n It is recommended that the computer workstation be equipped with an ergonomic armchair with headrests, with the possibility of adjusting the seat plate, backrest and armrests. Such a seat in combination with a table with the possibility of its height adjustment allows for the positioning of the workstation that is optimal for the load on the musculoskeletal system. \r\n It is also important to provide adequate space for placing the legs under the table top, so that the knee joint angle is at least 90 degrees. If the table is not height adjustable, a footrest may be needed for shorter workers. \r\n The monitor should be approximately 60 - 70 cm from the eyes and positioned directly in front of the worker, so that its top edge is slightly below eye level. The angle between the monitor plane and the line of sight at the center of the monitor should be approx. 90 degrees. Thanks to this, the appropriate position of the neck and head will be maintained. \r\n Regular muscle relaxation is the essence of reducing the load on the musculoskeletal system. Thus, regular short breaks every 2 hours are recommended during which relaxation exercises are performed including bending, extending the limbs, stretching the muscles of the neck and shoulders. \r\n More information on safe work at a computer station can be found in the 'Supplementary information' tab.";

            // The posture summary comes first and ends with a line break, so the general advice
            // starts on a new line. With no tasks, only the general advice is shown.
            rekomendacjeK.Text = poz + recomendacja_1;
        }
    }
}
