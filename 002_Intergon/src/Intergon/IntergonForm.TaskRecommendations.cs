/*
 * Builds a recommendation text and a three-level colour flag for one task, with the rules chosen
 * by the body part currently selected in mStanowisko. GetRekomendacjaDlaCzynnosci computes a
 * permitted holding time from the task's unit load tRF with an exponential formula, compares it
 * with the task's duration and appends Polish or English sentences chosen through the global
 * CPlikIntegron.mJezyk. For the neck, back and upper limbs, posture advice from TaskNeckBack or
 * TaskUpperLimb comes before the duration text. A list of merged tasks is appended last, and both
 * results are written onto RekAndFlag, which is returned. DoRekomend formats one bullet line
 * asking for a joint angle to be kept under a limit.
 */
using QuestPDF;
using QuestPDF.Infrastructure;
using System;
using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Sets RekAndFlag's Rekomendetion and FlagaDlaKoloru, then returns RekAndFlag. A body part
        /// with no case below leaves the flag empty and the text empty except for the merged-task
        /// list. The flag bands are tRF ≤ 0.15 "Male", 0.15 &lt; tRF &lt; 0.35 "Srednie" and tRF ≥
        /// 0.35 "Duze". A NaN tRF matches none of the three tests and leaves the flag empty.
        /// </summary>
        private RekomenationAndFalgs GetRekomendacjaDlaCzynnosci(CzynnoscCzescCiala ccc)
        {
            // Starts empty so that the lower-limb over-limit branch, which only appends, builds
            // from nothing when the in-limit branch did not run.
            string rekomendacja = "";
            string aspektDolegliwosci = "";
            string flagaKoloru = "";
            string opisPolaczonych = "\nZe względu na taką samą pozycję ciała i taką samą wartość wywieranej siły, następujące czynności zostały połączone ze sobą w jedną czynność: ";

            // The header defaults to Polish and switches only for Angielski, while each entry
            // below uses Polish only for Polski. Any other language value therefore gets a Polish
            // header with English entries.
            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                opisPolaczonych = "\nDue to the same body posture and the same value of exerted force, the following tasks were combined into one task: ";
            // Each merged task adds one line with its own name and the names of its basic and main
            // operations. A null mCzynnosciPolaczone throws here, before any body-part logic runs.
            foreach (var czynnoscPolaczona in ccc.mCzynnosciPolaczone)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski) opisPolaczonych += $"\n ^ {czynnoscPolaczona.mCzynnosc.Nazwa} (operacja podstawowa: \"{czynnoscPolaczona.mOperacjaPodstawowa.Nazwa}\" w operacji głównej: \"{czynnoscPolaczona.mOperacjaGlowna.Nazwa}\")";
                else opisPolaczonych += $"\n ^ {czynnoscPolaczona.mCzynnosc.Nazwa} (basic operation: \"{czynnoscPolaczona.mOperacjaPodstawowa.Nazwa}\" in main operation: \"{czynnoscPolaczona.mOperacjaGlowna.Nazwa}\")";
            }

            // The body part comes from station state, not from ccc. The same task therefore yields
            // different text depending on which part is selected at call time.
            switch (mStanowisko.mSelectedCzescCiala)
            {
                // Neck: band flag, exponential limit, posture advice from TaskNeckBack for the
                // three neck angles, then the duration sentences.
                case CZESC_CIALA.Szyja:
                    // The three band tests do not overlap for ordinary numbers. Exactly 0.15 falls
                    // in "Male" and exactly 0.35 in "Duze".
                    if (ccc.mCzynnosc.tRF <= 0.15f) flagaKoloru = "Male";
                    if (ccc.mCzynnosc.tRF > 0.15f & ccc.mCzynnosc.tRF < 0.35f) flagaKoloru = "Srednie";
                    if (ccc.mCzynnosc.tRF >= 0.35f) flagaKoloru = "Duze";
                    // Permitted holding time in seconds is 360·e^(0.35/tRF). For tRF = 0.35 this
                    // is 360·e ≈ 979 s. For tRF = 0.175 it is 360·e² ≈ 2660 s. For tRF = 0.1 it is
                    // about 11 920 s, above the 7200 s cap tested below. A tRF of 0 divides to
                    // positive infinity, so the limit is infinite and the task always counts as
                    // within the limit. A negative tRF gives a limit below 360 s.
                    double timebefore = 360.0 * Math.Exp(0.35 / ccc.mCzynnosc.tRF);
                    rekomendacja = "";

                    // The posture advice is placed first, and every duration sentence below is
                    // appended after it.
                    rekomendacja += TaskNeckBack(ccc.mCzynnosc.Katy.SzyjaQ1, ccc.mCzynnosc.Katy.SzyjaQ2, ccc.mCzynnosc.Katy.SzyjaQ3, ccc.mCzynnosc.tRF, "Neck");

                    // Three outcomes follow. Within the limit gives a low-risk sentence. Over a
                    // limit below two hours gives a soft or a firm request to shorten the task.
                    // Over a limit above two hours gives a flat two-hour message. The low-risk
                    // sentence is added only for Polski or Angielski, while the later branches use
                    // English for any value other than Polski.
                    if (timebefore >= ccc.mCzasTrwaniaBezPowtorzen)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n& Czynność ta, ze względu na czas trwania, stanowi niewielkie zagrożenie i nie wymaga zmian w tym aspekcie. ";
                        else if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                            rekomendacja += "\n& This task, due to the duration, poses low risk and does not require any changes in this aspect. ";
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore < 60.0 * 60.0 * 2.0)
                    {
                        // The soft wording is used when the overrun is under 10 % of the task's
                        // own duration, not of the limit. With a limit of 979 s, a 1000 s task
                        // overruns by 21 s, under 100 s, and gets the soft text. A 2000 s task
                        // overruns by 1021 s, over 200 s, and gets the firm text.
                        if (ccc.mCzasTrwaniaBezPowtorzen - timebefore < 0.1 * ccc.mCzasTrwaniaBezPowtorzen)
                        {

                            // The duration is printed with SekundyToString, the limit with
                            // TylkoMinutyToString, and tRF with up to three decimals.
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Ze względu na to, że czas czynności przekracza czas dopuszczalny w niewielkim stopniu można rozważyć przeprowadzenie zmian, które doprowadzą do skrócenia czasu trwania tej czynności. Jednakże, takie zmiany nie są bezwzględnie wymagane.";
                            else
                                rekomendacja += "\n& The duration of this activity, at a unit load of " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " The load at this level should not be maintained longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Since the task time exceeds the allowable time only by a small degree, it is advisable to consider changes that will lead to a shorter duration of this task. However, such changes are not absolutely required.";

                        }
                        else
                        {
                            // Firm wording: the overrun is at least 10 % of the duration, so
                            // shortening the task is stated as required rather than optional.
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Zatem, należy przeprowadzić zmiany, które doprowadzą do skrócenia czasu trwania tej czynności.";
                            else
                                rekomendacja += "\n& The duration of this task, with the unit load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Therefore, changes should be made that will lead to a reduction in duration of this task.";

                        }
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore > 60.0 * 60.0 * 2.0)
                    {
                        // Here the computed limit is above 7200 s, so the sentence names a flat
                        // two-hour cap instead of the computed value. Example: tRF = 0.1 gives
                        // about 11 920 s, and a 13 000 s task lands in this branch.
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n$ Czas trwania tej czynność, o obciązeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzynmywane dłużej niż 2 godziny. Zatem, należy przeprowadzić zmiany które doprowadzą do skrócenia czasu trwania czynności.";
                        else
                            rekomendacja += "\n& The duration of this task, with the load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than 2 hours. Therefore, changes should be made that will lead to a reduction in the duration of the task.";
                    }

                    break;

                // Back: the same bands, limit formula and duration branches as the neck, with the
                // three lumbar angles passed to TaskNeckBack under "Back".
                case CZESC_CIALA.Plecy:

                    if (ccc.mCzynnosc.tRF <= 0.15f) flagaKoloru = "Male";
                    if (ccc.mCzynnosc.tRF > 0.15f & ccc.mCzynnosc.tRF < 0.35f) flagaKoloru = "Srednie";
                    if (ccc.mCzynnosc.tRF >= 0.35f) flagaKoloru = "Duze";

                    // timebefore is declared in the neck section. All switch sections share one
                    // scope, so later cases assign it without declaring it again. Removing or
                    // moving the neck section below these uses requires moving the declaration
                    // too.
                    timebefore = 360.0 * Math.Exp(0.35 / ccc.mCzynnosc.tRF);
                    rekomendacja = "";

                    rekomendacja += TaskNeckBack(ccc.mCzynnosc.Katy.LedzwiowaQ1, ccc.mCzynnosc.Katy.LedzwiowaQ2, ccc.mCzynnosc.Katy.LedzwiowaQ3, ccc.mCzynnosc.tRF, "Back");


                    if (timebefore >= ccc.mCzasTrwaniaBezPowtorzen)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n& Czynność ta, ze względu na czas trwania, stanowi niewielkie zagrożenie i nie wymaga zmian w tym aspekcie. ";
                        else if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                            rekomendacja += "\n& This task, due to the duration, poses low risk and does not require any changes in this aspect. ";
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore < 60.0 * 60.0 * 2.0)
                    {
                        if (ccc.mCzasTrwaniaBezPowtorzen - timebefore < 0.1 * ccc.mCzasTrwaniaBezPowtorzen)
                        {

                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Ze względu na to, że czas czynności przekracza czas dopuszczalny w niewielkim stopniu można rozważyć przeprowadzenie zmian, które doprowadzą do skrócenia czasu trwania tej czynności. Jednakże, takie zmiany nie są bezwzględnie wymagane.";
                            else
                                rekomendacja += "\n& The duration of this activity, at a unit load of " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " The load at this level should not be maintained longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Since the task time exceeds the allowable time only by a small degree, it is advisable to consider changes that will lead to a shorter duration of this task. However, such changes are not absolutely required.";

                        }
                        else
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Zatem, należy przeprowadzić zmiany, które doprowadzą do skrócenia czasu trwania tej czynności.";
                            else
                                rekomendacja += "\n& The duration of this task, with the unit load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Therefore, changes should be made that will lead to a reduction in duration of this task.";

                        }
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore > 60.0 * 60.0 * 2.0)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n$ Czas trwania tej czynność, o obciązeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzynmywane dłużej niż 2 godziny. Zatem, należy przeprowadzić zmiany które doprowadzą do skrócenia czasu trwania czynności.";
                        else
                            rekomendacja += "\n& The duration of this task, with the load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than 2 hours. Therefore, changes should be made that will lead to a reduction in the duration of the task.";
                    }
                    break;

                // Both lower limbs share one section. No posture helper is called here, so the
                // text depends only on tRF and the duration.
                case CZESC_CIALA.DolnaLewa:
                case CZESC_CIALA.DolnaPrawa:
                    // The lower-limb limit uses 3600 s instead of 360 s, ten times longer for the
                    // same load: tRF = 0.35 gives 3600·e ≈ 9786 s.
                    timebefore = 60.0 * 60 * Math.Exp(0.35 / ccc.mCzynnosc.tRF);

                    if (ccc.mCzynnosc.tRF <= 0.15f) flagaKoloru = "Male";
                    if (ccc.mCzynnosc.tRF > 0.15f & ccc.mCzynnosc.tRF < 0.35f) flagaKoloru = "Srednie";
                    if (ccc.mCzynnosc.tRF >= 0.35f) flagaKoloru = "Duze";
                    // Within the limit the text is assigned, not appended, and is picked by tRF
                    // band alone. A low load reports low risk, a middle load asks to consider
                    // lowering it, and a high load requires lowering it.
                    if (timebefore >= ccc.mCzasTrwaniaBezPowtorzen)
                    {
                        aspektDolegliwosci = "Male";
                        if (ccc.mCzynnosc.tRF <= 0.15f)
                        {
                            // In the low and high bands the Polish text is set first and replaced
                            // only for Angielski. The middle band uses English for every
                            // non-Polish value. Another language value therefore gets Polish in
                            // the low and high bands but English in the middle band.
                            rekomendacja = "\n Czynność ta, zarówno ze względu na obciążenie jednostkowe jak i ze względu na czas trwania, stanowi niewielkie zagrożenie i nie wymaga działań zmieniających proces pracy. ";
                            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                                rekomendacja = "\n This task, both in terms of the unit load and due to the duration, poses low risk and does not require any changes in work process. ";
                        }

                        // The band tests use & rather than &&. With bool operands both sides are
                        // evaluated, but the result is the same.
                        if (ccc.mCzynnosc.tRF > 0.15f & ccc.mCzynnosc.tRF < 0.35f)
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja = "Czynność ta stanowi zagrożenie rozwoju dolegliwości mięśniowo-szkieletowych ze względu na stosunkowo wysoki poziom obciążenia jednostkowego. Należy rozważyć zmiany w procesie pracy, prowadzące do zmniejszenia wartości obciążenia jednostkowego. Najlepiej, gdyby obciążenie jednostkowe było poniżej 0,15. Zalecane jest zmniejszenie wartości wywieranej siły lub zmianę pozycji ciała (wartości kątów), ";
                            else
                                rekomendacja = "This task poses a risk of developing musculoskeletal disorders due to the relatively high level of unit load. Changes in the work process that lead to a reduction in the unit load value should be considered. Ideally, the unit load should be below 0.15. It is recommended to reduce the amount of force exerted or change the position of the body (angle values). ";

                        }
                        if (ccc.mCzynnosc.tRF >= 0.35f)
                        {
                            string t = $"{ccc.mCzynnosc.tRF:0.###}";
                            rekomendacja = "Czynność ta stanowi bardzo duże zagrożenie rozwoju dolegliwości mięśniowo-szkieletowych ze względu na bardzo wysoki poziom obciążenia jednostkowego. Konieczne jest wprowadzenie zmian w procesie pracy, prowadzących do zmniejszenia wartości obciążenia jednostkowego. Obciążenie jednostkowe powinno być poniżej 0,35 (najlepiej poniżej 0,15). Zalecane jest zmniejszenie wartości wywieranej siły oraz zmianę pozycji ciała (wartości kątów). ";

                            if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                                rekomendacja = "This task poses a very high risk of developing musculoskeletal disorders due to the very high level of individual load. It is necessary to introduce changes in the work process leading to a reduction in the unit load value. The unit load should be below 0.35 (preferable below 0.15). This can be achieved by reducing values \u200B\u200Bof the angles. It is recommended to reduce the amount of force exerted and change the position of the body (angle values). ";

                        }
                    }
                    // This branch covers every exceeded duration for the lower limbs, including
                    // limits over 7200 s.
                    if (timebefore < ccc.mCzasTrwaniaBezPowtorzen)
                    {
                        // Over the limit, the same tRF bands pick appended sentences asking to
                        // lower the load and shorten the task, and both times go through
                        // SekundyToString. rekomendacja is still empty here because the in-limit
                        // branch did not run. A NaN tRF fails both limit comparisons and leaves
                        // the text empty.
                        if (ccc.mCzynnosc.tRF <= 0.15f)
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\nCzas trwania tej czynność, o obciązeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzynmywane dłużej niż " + $"{SekundyToString((float)timebefore)}" + "" + " Zatem, należy przeprowadzić zmiany które doprowadzą do obniżenia obciążenia jednostkowego oraz skrócą czas trwania czynności.";
                            else
                                rekomendacja += "\nThe duration of this task, with the load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than " + $"{SekundyToString((float)timebefore)}" + "" + " Therefore, changes should be made that will lead to a reduction in the unit load and shorten the duration of the task.";
                        }
                        aspektDolegliwosci = "Srednie";
                        if (ccc.mCzynnosc.tRF > 0.15f & ccc.mCzynnosc.tRF < 0.35f)
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            {
                                rekomendacja += "\nCzas trwania tej czynność, o obciązeniu jednostkowym" + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + ". Obciążenie na takim poziomie nie powinno być utrzynmywane dłużej niż " + $"{SekundyToString((float)timebefore)}" + ". Ponadto obciążenie jest na stosunkowo wysokim poziomie. Zatem, należy przeprowadzić zmiany które doprowadzą do obniżenia obciążenia jednostkowego oraz skrócą czas trwania czynności.";
                                rekomendacja += "Zalecane jest zmniejszenie wartości wywieranej siły lub zmianę pozycji ciała (wartości kątów). ";
                            }
                            else
                            {
                                rekomendacja += "\nThe duration of this task, with a unit load of " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + ". This load should not be maintained for longer than " + $"{SekundyToString((float)timebefore)}" + ". In addition, the load is at a relatively high level. Therefore, changes should be made that will lead to a reduction in the unit load and shorten the duration of the task. ";
                                rekomendacja += " It is recommended to reduce the amount of force exerted or change the position of the body (angle values). ";
                            }
                        }

                        aspektDolegliwosci = "Duze";
                        // Only the middle and high bands add a second sentence about force and
                        // body position. In the high band that sentence makes the change
                        // mandatory.
                        if (ccc.mCzynnosc.tRF >= 0.35f)
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            {
                                rekomendacja += "\nCzas trwania tej czynność, o obciązeniu jednostkowym" + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + ". Obciążenie na takim poziomie nie powinno być utrzynmywane dłużej niż " + $"{SekundyToString((float)timebefore)}" + ". Ponadto obciążenie jest na bardzo wysokim poziomie. Zatem, należy przeprowadzić zmiany które doprowadzą do obniżenia obciążenia jednostkowego oraz skrócą czas trwania czynności.";
                                rekomendacja += " W przypadku tej czynności konieczne jest przeprowadzenie zmian poprzez zmniejszenie wartości wywieranej siły oraz zmianę pozycji ciała (wartości kątów).";
                            }
                            else
                            {
                                rekomendacja += "\nThe duration of this task, with a unit load of " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + ". This load should not be maintained for longer than " + $"{SekundyToString((float)timebefore)}" + ". In addition, the load is at a very high level. Therefore, changes should be made that will lead to a reduction in the unit load and shorten the duration of the task. ";
                                rekomendacja += "In the case of this task, it is necessary to make changes by reducing the value of the force exerted and changing the position of the body (angle values).";
                            }
                        }

                    }
                    break;

                // Left upper limb: the 360 s limit and the same duration branches as the neck,
                // with posture advice from TaskUpperLimb placed first.
                case CZESC_CIALA.GornaLewa:
                    timebefore = 360.0 * Math.Exp(0.35 / ccc.mCzynnosc.tRF);

                    if (ccc.mCzynnosc.tRF <= 0.15f) flagaKoloru = "Male";
                    if (ccc.mCzynnosc.tRF > 0.15f & ccc.mCzynnosc.tRF < 0.35f) flagaKoloru = "Srednie";
                    if (ccc.mCzynnosc.tRF >= 0.35f) flagaKoloru = "Duze";

                    rekomendacja = "";

                    // The left-side angles are passed in the order Q1, Q2, Q7, Q6, followed by
                    // tRF.
                    rekomendacja += TaskUpperLimb(
                        ccc.mCzynnosc.Katy.GornaQ1L, ccc.mCzynnosc.Katy.GornaQ2L, ccc.mCzynnosc.Katy.GornaQ7L,
                        ccc.mCzynnosc.Katy.GornaQ6L, ccc.mCzynnosc.tRF);


                    if (timebefore >= ccc.mCzasTrwaniaBezPowtorzen)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n& Czynność ta, ze względu na czas trwania, stanowi niewielkie zagrożenie i nie wymaga zmian w tym aspekcie. ";
                        else if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                            rekomendacja += "\n& This task, due to the duration, poses low risk and does not require any changes in this aspect. ";
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore < 60.0 * 60.0 * 2.0)
                    {
                        if (ccc.mCzasTrwaniaBezPowtorzen - timebefore < 0.1 * ccc.mCzasTrwaniaBezPowtorzen)
                        {

                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Ze względu na to, że czas czynności przekracza czas dopuszczalny w niewielkim stopniu można rozważyć przeprowadzenie zmian, które doprowadzą do skrócenia czasu trwania tej czynności. Jednakże, takie zmiany nie są bezwzględnie wymagane.";
                            else
                                rekomendacja += "\n& The duration of this activity, at a unit load of " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " The load at this level should not be maintained longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Since the task time exceeds the allowable time only by a small degree, it is advisable to consider changes that will lead to a shorter duration of this task. However, such changes are not absolutely required.";

                        }
                        else
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Zatem, należy przeprowadzić zmiany, które doprowadzą do skrócenia czasu trwania tej czynności.";
                            else
                                rekomendacja += "\n& The duration of this task, with the unit load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Therefore, changes should be made that will lead to a reduction in duration of this task.";
                        }
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore > 60.0 * 60.0 * 2.0)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n$ Czas trwania tej czynność, o obciązeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzynmywane dłużej niż 2 godziny. Zatem, należy przeprowadzić zmiany które doprowadzą do skrócenia czasu trwania czynności.";
                        else
                            rekomendacja += "\n& The duration of this task, with the load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than 2 hours. Therefore, changes should be made that will lead to a reduction in the duration of the task.";
                    }
                    break;

                // Right upper limb: mirrors the left one, using the P-suffixed angles.
                case CZESC_CIALA.GornaPrawa:


                    // Uses the same 360 s factor as the neck, back and left arm, so equal loads
                    // give equal limits on every non-lower-limb part.
                    timebefore = 360.0 * Math.Exp(0.35 / ccc.mCzynnosc.tRF);
                    int ilosc_pow_lacznie = ccc.mLiczbaPowtorzenOpG * ccc.mLiczbaPowtorzenOpP;
                    if (ccc.mCzynnosc.tRF <= 0.15f) flagaKoloru = "Male";
                    if (ccc.mCzynnosc.tRF > 0.15f & ccc.mCzynnosc.tRF < 0.35f) flagaKoloru = "Srednie";
                    if (ccc.mCzynnosc.tRF >= 0.35f) flagaKoloru = "Duze";
                    rekomendacja = "";

                    float czas_w_pracy = (ccc.mCzasTrwaniaBezPowtorzen / ilosc_pow_lacznie);
                    // The right-side angles follow the same Q1, Q2, Q7, Q6 order as the left call.
                    rekomendacja += TaskUpperLimb(
                        ccc.mCzynnosc.Katy.GornaQ1P, ccc.mCzynnosc.Katy.GornaQ2P, ccc.mCzynnosc.Katy.GornaQ7P,
                        ccc.mCzynnosc.Katy.GornaQ6P, ccc.mCzynnosc.tRF);

                    // From here on, the duration handling is identical to the left upper limb.
                    if (timebefore >= ccc.mCzasTrwaniaBezPowtorzen)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n& Czynność ta, ze względu na czas trwania, stanowi niewielkie zagrożenie i nie wymaga zmian w tym aspekcie. ";
                        else if (CPlikIntegron.mJezyk == JEZYK.Angielski)
                            rekomendacja += "\n& This task, due to the duration, poses low risk and does not require any changes in this aspect. ";
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore < 60.0 * 60.0 * 2.0)
                    {
                        if (ccc.mCzasTrwaniaBezPowtorzen - timebefore < 0.1 * ccc.mCzasTrwaniaBezPowtorzen)
                        {

                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Ze względu na to, że czas czynności przekracza czas dopuszczalny w niewielkim stopniu można rozważyć przeprowadzenie zmian, które doprowadzą do skrócenia czasu trwania tej czynności. Jednakże, takie zmiany nie są bezwzględnie wymagane.";
                            else
                                rekomendacja += "\n& The duration of this activity, at a unit load of " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " The load at this level should not be maintained longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Since the task time exceeds the allowable time only by a small degree, it is advisable to consider changes that will lead to a shorter duration of this task. However, such changes are not absolutely required.";

                        }
                        else
                        {
                            if (CPlikIntegron.mJezyk == JEZYK.Polski)
                                rekomendacja += "\n& Czas trwania tej czynność, o obciążeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzymywane dłużej niż " + $"{TylkoMinutyToString((float)timebefore)}" + " Zatem, należy przeprowadzić zmiany, które doprowadzą do skrócenia czasu trwania tej czynności.";
                            else
                                rekomendacja += "\n& The duration of this task, with the unit load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than " + $"{TylkoMinutyToString((float)timebefore)}" + " Therefore, changes should be made that will lead to a reduction in duration of this task.";
                        }
                    }
                    else if (timebefore < ccc.mCzasTrwaniaBezPowtorzen && timebefore > 60.0 * 60.0 * 2.0)
                    {
                        if (CPlikIntegron.mJezyk == JEZYK.Polski)
                            rekomendacja += "\n$ Czas trwania tej czynność, o obciązeniu jednostkowym " + $"{ccc.mCzynnosc.tRF:0.###}" + ", wynosi " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " Obciążenie na takim poziomie nie powinno być utrzynmywane dłużej niż 2 godziny. Zatem, należy przeprowadzić zmiany które doprowadzą do skrócenia czasu trwania czynności.";
                        else
                            rekomendacja += "\n& The duration of this task, with the load " + $"{ccc.mCzynnosc.tRF:0.###}" + ", is " + $"{SekundyToString(ccc.mCzasTrwaniaBezPowtorzen)}" + " This load should not be maintained for longer than 2 hours. Therefore, changes should be made that will lead to a reduction in the duration of the task.";
                    }
                    break;

            }
            // The merged-task list is added only when at least two tasks were combined, because a
            // single entry is just the task itself. opisPolaczonych already starts with a newline, so a
            // blank line separates it from the preceding text.
            if (ccc.mCzynnosciPolaczone.Count > 1) rekomendacja += "\n" + opisPolaczonych;




            // The flag reflects only the tRF band. Rekomendetion carries the posture advice, the
            // duration sentences and the merged-task list.
            RekAndFlag.Rekomendetion = rekomendacja;
            RekAndFlag.FlagaDlaKoloru = flagaKoloru;
            return RekAndFlag;
        }

        /// <summary>
        /// Formats one bullet line ("\n * ") asking for the work process to be changed so that
        /// angle NameOfMove, currently AngleQ, stays at or below AngleQValue. Recommend is inserted
        /// between the dash and "procesu pracy" or "in work process", so it must read as the start
        /// of that phrase in the active language.
        /// </summary>
        private string DoRekomend(double AngleQ, string NameOfMove, int AngleQValue, string Recommend)
        {
            string r = "";
            double setlower = 0;


            // The preferred value is 10° below the limit only for limits of 20° or more. Smaller
            // nonzero or negative limits keep setlower at 0. Example: a limit of 45 gives "not
            // higher than 45° (the best not more than 35°)", while a limit of 15 gives a preferred
            // 0°.
            if (AngleQValue >= 20) setlower = AngleQValue - 10;
            // The first else binds to the inner language test and the second to AngleQValue == 0.
            // A zero limit therefore yields a sentence with no preferred value, and any other
            // limit yields the two-value sentence; adding braces must keep that pairing. AngleQ is
            // printed with double.ToString(), so its decimal separator follows the current thread
            // culture.
            if (AngleQValue == 0)
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                    r = "\n * Kąt " + NameOfMove + " (dla tej czynności wynosi " + AngleQ.ToString() + "°) - " + Recommend + " procesu pracy, tak aby wartość tego kąta była nie większa niż 0°";
                else
                    r = "\n * Angle " + NameOfMove + " (for this task equals to " + AngleQ.ToString() + "°) - " + Recommend + " in work process, so that the value of this angle is not higher than 0° ";
            else
                if (CPlikIntegron.mJezyk == JEZYK.Polski)
                r = "\n * Kąt " + NameOfMove + " (dla tej czynności wynosi " + AngleQ.ToString() + "°) - " + Recommend + " procesu pracy, tak aby wartość tego kąta była nie większa niż " + AngleQValue.ToString() + "° (najlepiej nie większa niż " + setlower.ToString() + "°).";
            else
                r = "\n * Angle " + NameOfMove + " (for this task equals to " + AngleQ.ToString() + "°) - " + Recommend + " in work process, so that the value of this angle is not higher than " + AngleQValue.ToString() + "° (the best not more than " + setlower.ToString() + "°).";

            return r;

        }
    }

}
