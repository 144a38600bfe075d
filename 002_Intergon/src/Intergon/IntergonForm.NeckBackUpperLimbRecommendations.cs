/*
 * Turns a unit-load value tRF and measured joint angles into recommendation text in Polish or
 * English: TaskNeckBack covers the neck or back and TaskUpperLimb covers the arm and wrist. Each
 * method places tRF in one of three bands (up to 0.15, between 0.15 and 0.35, and 0.35 or more)
 * and writes that band's opening sentence. If any angle passes a band-specific gate, it then
 * appends one item per out-of-range motion, built by DoRekomend. Both methods write the same form
 * field, arecomendation, and return it, so each call replaces the text of the previous one. The
 * language is read from the static CPlikIntegron.mJezyk for every sentence.
 */
using System;
using System.Windows.Forms;

namespace Intergon
{
    public partial class IntergonForm : Form
    {
        /// <summary>
        /// Builds the advice for neck or back from the unit load tRF and three angles. part
        /// must be exactly "Neck" or "Back". Any other value leaves every posture label empty, and
        /// the back-only force advice is skipped. The result is also left in the field
        /// arecomendation.
        /// </summary>
        private string TaskNeckBack(double q1, double q2, double q3, float tRF, string part)
        {
            // Clearing first matters because the low band appends with +=, while the other two
            // bands assign. Without this reset, the low band would extend whatever text the
            // previous call left on this form.
            arecomendation = "";
            // The bands are three separate ifs, but their tRF ranges do not overlap, so at most
            // one runs. A NaN tRF fails all three tests and the method returns the empty string.
            // The 0.35 tests compare against a double, so tRF is widened first: 0.35f widens to
            // slightly less than 0.35 and lands in the middle band.
            if (tRF <= 0.15f)
            {
                // In this band each sentence is a two-way choice: Polski gives the Polish text,
                // and any other mJezyk value gives the English one.
                if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "Czynność ta, ze względu na obciążenie jednostkowe stanowi niewielkie zagrożenie i nie wymaga zmian. ";
                else arecomendation += "This task, due to the duration, poses low risk and does not require any changes. ";

                // The gate thresholds here (40/25/40) are higher than the per-angle thresholds
                // below (30/20/30). An angle between the two values, for example q1 = 35, is
                // only reported when another angle opens the gate.
                if (Math.Abs(q1) > 40 | Math.Abs(q2) > 25 | Math.Abs(q3) > 40)
                {
                    // Each gate limit is above its item limit (40 vs 30, 25 vs 20, 40 vs 30), so
                    // once the gate opens at least one item always follows this lead-in.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "Pomimo niskiego zagrożenia nadmiernym obciążeniem związanym z wykonywaniem tej czynności, należy zwrócić uwagę na: ";
                    else arecomendation += "Despite the low risk of overexertion related to this task, attension should be paied to: ";

                    // The checks use Math.Abs, so flexions of -35 and +35 are both reported, but
                    // DoRekomend receives the signed q1, not its absolute value.
                    if (Math.Abs(q1) > 30)
                    {
                        // nazwaRuchu holds the motion label and zmiana the strength of the advice.
                        // The label stays empty when part is neither Neck nor Back, and DoRekomend
                        // then receives an empty label.
                        string nazwaRuchu = "";
                        string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania szyi" : (part == "Back") ? "zginania pleców" : nazwaRuchu; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck flexion" : (part == "Back") ? "back flexion" : nazwaRuchu; zmiana = "it might be considered changes"; }

                        // Every low-band item passes 10 as the third argument, whatever the
                        // motion. The items are concatenated in the fixed order flexion, lateral
                        // flexion, rotation.
                        arecomendation += DoRekomend(q1, nazwaRuchu, 10, zmiana);
                    }
                    // Lateral flexion (q2) has the lowest limits in every band. Here it needs 25
                    // to open the gate and 20 for its own item, against 40 and 30 for q1 and q3.
                    if (Math.Abs(q2) > 20)
                    {
                        string nazwaRuchu = "";
                        string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania bocznego szyi" : (part == "Back") ? "zginania bocznego pleców" : nazwaRuchu; ; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck lateral" + "flexion" : (part == "Back") ? "back lateral flexion" : nazwaRuchu; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(q2, nazwaRuchu, 10, zmiana);
                    }
                    if (Math.Abs(q3) > 30)
                    {
                        string nazwaRuchu = "";
                        string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "obrotu szyi" : (part == "Back") ? "obrotu pleców" : nazwaRuchu; ; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck rotation" : (part == "Back") ? "back rotation" : nazwaRuchu; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(q3, nazwaRuchu, 10, zmiana);
                    }
                }
            }
            // The middle band assigns its opener with =, so it always starts the text afresh.
            if (tRF > 0.15f && tRF < 0.35)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation = "Czynność ta stanowi zagrożenie rozwoju dolegliwości mięśniowo-szkieletowych ze względu na stosunkowo wysoki poziom obciążenia jednostkowego. Zatem, należy rozważyć zmiany w procesie pracy, prowadzące do zmniejszenia wartości obciążenia jednostkowego. Najlepiej, gdyby obciążenie było poniżej 0,15. ";
                else arecomendation = "This task poses a risk of developing musculoskeletal disorders due to the relatively high level of unit load. It means, that changes in the work process that lead to a reduction in the unit load value should be considered. The best, if the unit load is below 0.15. ";
                // This sentence is added before the gate test, so it appears even when no angle
                // opens the gate. In the high band the same idea is written only inside the gate.
                if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += " Można to osiągnąć poprzez zmniejszenie wartości kątów.";
                else arecomendation += " This can be task by reducing the angle values.";

                // In this gate q2 must exceed 15, but the lateral-flexion checks below start
                // above 10. A q2 of 12 is only reported when flexion or rotation also opens
                // the gate.
                if (Math.Abs(q1) > 20 | Math.Abs(q2) > 15 | Math.Abs(q3) > 20)
                {
                    // The lead-in is appended once, ahead of all items, and is followed by the
                    // items in flexion, lateral flexion, rotation order.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += " Szczególną uwagę należy zwrócić na:";
                    else arecomendation += " Particular attention should be paid to:";

                    // Each motion is split into two severities. Moderate is 20 < |q1| < 40, with
                    // 10 and a "recommended" phrase; severe is |q1| ≥ 40, with 20 and a
                    // "necessary" phrase. Example: q1 = -45 gives |q1| = 45, so only the severe
                    // branch runs, passing -45 and 20.
                    if (Math.Abs(q1) > 20 & Math.Abs(q1) < 40)
                    {
                        string nazwaRuchu = "";
                        string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania szyi" : (part == "Back") ? "zginania pleców" : nazwaRuchu; ; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck flexion" : (part == "Back") ? "back flexion" : nazwaRuchu; zmiana = "it is recommended to change"; }

                        arecomendation += DoRekomend(q1, nazwaRuchu, 10, zmiana);
                    }
                    // The ranges < 40 and ≥ 40 do not overlap and together cover every value above
                    // 20, so each motion yields at most one item.
                    if (Math.Abs(q1) >= 40)
                    {
                        string nazwaRuchu = "";
                        string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania szyi" : (part == "Back") ? "zginania pleców" : nazwaRuchu; ; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck flexion" : (part == "Back") ? "back flexion" : nazwaRuchu; zmiana = "a change is necessary "; }

                        arecomendation += DoRekomend(q1, nazwaRuchu, 20, zmiana);
                    }

                    // Lateral flexion passes 5 for its moderate item and 10 for its severe one,
                    // half of flexion's 10 and 20. Example: q2 = 18 opens the gate through q2 > 15
                    // and produces the moderate item.
                    if (Math.Abs(q2) > 10 & Math.Abs(q2) < 20)
                    {
                        string nazwaRuchu = "";
                        string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania bocznego szyi" : (part == "Back") ? "zginania bocznego pleców" : nazwaRuchu; ; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck lateral flexion" : (part == "Back") ? "back lateral flexion" : nazwaRuchu; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(q2, nazwaRuchu, 5, zmiana);
                    }
                    // Any |q2| of 20 or more both opens the gate (above 15) and produces this
                    // severe item.
                    if (Math.Abs(q2) >= 20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania bocznego szyi" : (part == "Back") ? "zginania bocznego pleców" : nazwaRuchu; ; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck lateral flexion" : (part == "Back") ? "back lateral flexion" : nazwaRuchu; zmiana = "a change is necessary "; }

                        arecomendation += DoRekomend(q2, nazwaRuchu, 10, zmiana);
                    }

                    // Rotation mirrors flexion: moderate above 20 and below 40 with 10, severe
                    // from 40 with 20.
                    if (Math.Abs(q3) > 20 & Math.Abs(q3) < 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "obrotu szyi" : (part == "Back") ? "obrotu pleców" : nazwaRuchu; ; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck rotation" : (part == "Back") ? "back rotation" : nazwaRuchu; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(q3, nazwaRuchu, 10, zmiana);
                    }
                    if (Math.Abs(q3) >= 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "obrotu szyi" : (part == "Back") ? "obrotu pleców" : nazwaRuchu; ; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck rotation" : (part == "Back") ? "back rotation" : nazwaRuchu; zmiana = "a change is necessary "; }

                        arecomendation += DoRekomend(q3, nazwaRuchu, 20, zmiana);
                    }
                }
                else if (part == "Back")
                {
                    // This runs only when no angle opens the gate and part is Back. For Neck in
                    // that case, the text ends after the opener and the "reduce the angles"
                    // sentence.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += " W przypadku tej czynności zaleca się przede wszystkim zmniejszenie wartości wywieranej siły. ";
                    else arecomendation += " In case of this task, it is first of all recommended to reduce the amount of force exerted."; ;
                }

            }
            // The high band starts from the Polish opener and replaces it only when mJezyk equals
            // Angielski, whereas the other bands test for Polski. The assignment again discards
            // any earlier text.
            if (tRF >= 0.35)
            {
                arecomendation = "Czynność ta stanowi bardzo duże zagrożenie rozwoju dolegliwości mięśniowo-szkieletowych ze względu na bardzo wysoki poziom obciążenia jednostkowego. Zatem, konieczne jest wprowadzenie zmian prowadzących do zmniejszenia wartości obciążenia jednostkowego tej czynności. Obciążenie jednostkowe powinno być poniżej 0,35 (najlepiej poniżej 0,15). ";
                if (CPlikIntegron.mJezyk == JEZYK.Angielski) arecomendation = "This task poses a very high risk of developing musculoskeletal disorders due to the very high level of unit load. It means, that it is necessary to introduce changes leading to a reduction in the unit load of this task. The unit load should be below 0.35 (preferable below 0.15).";

                // The gate values match the middle band (20/15/20), but several item ranges below
                // include their lower bound. So |q1| = 20 passes the flexion check, although that
                // value alone does not open the gate.
                if (Math.Abs(q1) > 20 | Math.Abs(q2) > 15 | Math.Abs(q3) > 20)
                {
                    // In this band the "reduce the angles" sentence is written only when the gate
                    // opens.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "Można to osiągnąć poprzez zmniejszenie wartości kątów. Szczególną uwagę należy zwrócić na:";
                    else arecomendation += "This can be achieved by reducing the angle values. Particular attention should be paid to:";

                    // Unlike the middle band, both flexion severities pass 20 to DoRekomend; only
                    // the advice phrase differs.
                    if (Math.Abs(q1) >= 20 & Math.Abs(q1) < 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania szyi" : (part == "Back") ? "zginania pleców" : nazwaRuchu; ; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck flexion" : (part == "Back") ? "back flexion" : nazwaRuchu; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(q1, nazwaRuchu, 20, zmiana);
                    }
                    if (Math.Abs(q1) >= 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania szyi" : (part == "Back") ? "zginania pleców" : nazwaRuchu; ; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck flexion" : (part == "Back") ? "back flexion" : nazwaRuchu; zmiana = "a change is necessary"; }

                        arecomendation += DoRekomend(q1, nazwaRuchu, 20, zmiana);
                    }

                    // Lateral flexion splits at 25 here instead of 20, passing 5 below and 10 from
                    // 25. Its lower bound of 10 is under the gate's 15, so q2 = 12 appears only
                    // when q1 or q3 opens the gate.
                    if (Math.Abs(q2) >= 10 & Math.Abs(q2) < 25)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania bocznego szyi" : (part == "Back") ? "zginania bocznego pleców" : nazwaRuchu; ; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck lateralflexion" : (part == "Back") ? "back lateral flexion" : nazwaRuchu; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(q2, nazwaRuchu, 5, zmiana);
                    }
                    // Example: q2 = -30 gives |q2| = 30 ≥ 25, so the severe item is added with 10
                    // and the signed -30 is passed.
                    if (Math.Abs(q2) >= 25)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "zginania bocznego szyi" : (part == "Back") ? "zginania bocznego pleców" : nazwaRuchu; ; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck lateralflexion" : (part == "Back") ? "back lateral flexion" : nazwaRuchu; zmiana = "a change is necessary"; }


                        arecomendation += DoRekomend(q2, nazwaRuchu, 10, zmiana);
                    }

                    // Rotation keeps the middle band's split at 40 and its arguments of 10 and 20.
                    if (Math.Abs(q3) >= 20 & Math.Abs(q3) < 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "obrotu szyi" : (part == "Back") ? "obrotu pleców" : nazwaRuchu; ; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck rotation" : (part == "Back") ? "back rotation" : nazwaRuchu; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(q3, nazwaRuchu, 10, zmiana);
                    }
                    if (Math.Abs(q3) >= 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = (part == "Neck") ? "obrotu szyi" : (part == "Back") ? "obrotu pleców" : nazwaRuchu; ; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = (part == "Neck") ? "neck rotation" : (part == "Back") ? "back rotation" : nazwaRuchu; zmiana = "a change is necessary"; }

                        arecomendation += DoRekomend(q3, nazwaRuchu, 20, zmiana);
                    }

                    // For Back, force advice follows the angle items on a new line; for Neck the
                    // gated text ends with the last item.
                    if (part == "Back")
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "\n # Zaleca się także zmniejszenie wartości wywieranej siły.";
                        else arecomendation += "\n # It is also recommended to reduce the amount of force exerted.";
                }
                else if (part == "Back")
                {
                    // With the gate closed, Back gets only this force advice after the opener, and
                    // Neck gets the opener alone.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += " W przypadku tej czynności konieczne jest przede wszystkim zmniejszenie wartości wywieranej siły. ";
                    else arecomendation += " In case of this task, it is first of all necessary to reduce the amount of force exerted."; ;
                }
            }

            // The same string remains in arecomendation, so callers can read either the return
            // value or the field.
            return arecomendation;
        }


        /// <summary>
        /// Parameters come in the order Q2, Q1, Q6, Q7, then tRF. Q1 is reported as arm abduction
        /// and Q2 as arm flexion. Q6 is reported as wrist adduction when negative and wrist
        /// abduction when positive. Q7 is reported as wrist extension when negative and wrist
        /// flexion when positive. Unlike TaskNeckBack, the angles are compared with their signs,
        /// and the labels do not depend on any part argument.
        /// </summary>
        private string TaskUpperLimb(double upperLimbQ2, double upperLimbQ1, double upperLimbQ6, double upperLimbQ7, float tRF)
        {
            // This is the same reset as in TaskNeckBack, needed because the low band appends
            // rather than assigns.
            arecomendation = "";

            // The band bounds and float/double comparisons are the same as in TaskNeckBack: 0.35f
            // falls into the middle band, and a NaN tRF returns the empty string.
            if (tRF <= 0.15f)
            {
                // Here the two openers test Polski and Angielski separately, so any other mJezyk
                // value leaves the low-band text with no opener, while the gated lead-in below
                // still falls to English.
                if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "Czynność ta, ze względu na obciążenie jednostkowe stanowi niewielkie zagrożenie i nie wymaga zmian. ";
                if (CPlikIntegron.mJezyk == JEZYK.Angielski) arecomendation += "This task, due to the duration, poses low risk and does not require any changes. ";

                // The tests are signed. Q1 and Q2 count only when positive, so a negative arm
                // angle never opens this gate, while Q6 and Q7 are tested at both ends, each end
                // with its own limit.
                if (upperLimbQ1 > 60 | upperLimbQ2 > 90 | upperLimbQ7 < -45 | upperLimbQ7 > 60 | upperLimbQ6 < -15 | upperLimbQ6 > 20)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "Pomimo niskiego zagrożenia nadmiernym obciążeniem związanym z wykonywaniem tej czynności, należy zwrócić uwagę na: ";
                    else arecomendation += "Despite the low risk of overexertion related to this task, attension should be paied to: ";

                    // Each motion passes its own low-band constant: 30 for abduction, 40 for
                    // flexion, 0 and 10 for the two wrist deviations, and 30 and 20 for wrist
                    // extension and flexion.
                    if (upperLimbQ1 > 60)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia ramienia"; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = "arm abduction"; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(upperLimbQ1, nazwaRuchu, 30, zmiana);
                    }
                    if (upperLimbQ2 > 90)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginania ramienia"; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = "arm flexion"; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(upperLimbQ2, nazwaRuchu, 40, zmiana);
                    }
                    // A negative Q6 is reported as adduction and passed as its absolute value, so
                    // Q6 = -18 reaches DoRekomend as 18.
                    if (upperLimbQ6 < -15)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "przywodzenia w nadgarstku"; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = "wrist adduction"; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ6), nazwaRuchu, 0, zmiana);
                    }
                    if (upperLimbQ6 > 20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia w nadgarstku"; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = "wrist abduction"; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(upperLimbQ6, nazwaRuchu, 10, zmiana);
                    }
                    // The extension check starts below -50, while the gate opens below -45. With
                    // every other angle inside its limits, Q7 = -48 opens the gate but meets no
                    // item check, so the text ends with the lead-in. On the flexion side the gap
                    // runs the other way: Q7 = 55 passes the > 50 check but is listed only when
                    // another angle opens the gate.
                    if (upperLimbQ7 < -50)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "prostowania w nadgarstku"; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = "wrist extension"; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ7), nazwaRuchu, 30, zmiana);
                    }
                    if (upperLimbQ7 > 50)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginaia w nadgarstku"; zmiana = "można rozważyć zmianę"; }
                        else { nazwaRuchu = "wrist flexion"; zmiana = "it might be considered changes"; }

                        arecomendation += DoRekomend(upperLimbQ7, nazwaRuchu, 20, zmiana);
                    }
                }
            }
            // The middle band overwrites the text with its opener. Unlike TaskNeckBack, the
            // "reduce the angles" sentence here belongs to the gated lead-in.
            if (tRF > 0.15f && tRF < 0.35)
            {
                if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation = "Czynność ta stanowi zagrożenie rozwoju dolegliwości mięśniowo-szkieletowych ze względu na stosunkowo wysoki poziom obciążenia jednostkowego. Zatem, należy rozważyć zmiany w procesie pracy, prowadzące do zmniejszenia wartości obciążenia jednostkowego. Najlepiej, gdyby obciążenie było poniżej 0,15. ";
                else arecomendation = "This task poses a risk of developing musculoskeletal disorders due to the relatively high level of unit load. It means, that changes in the work process that lead to a reduction in the unit load value should be considered. The best, if the unit load is below 0.15. ";


                // Every limit is tighter than in the low band; for example, Q1 opens this gate
                // above 30, against 60 there. Q6 opens it beyond ±10 and Q7 below -20 or above 30.
                if (upperLimbQ1 > 30 | upperLimbQ2 > 45 | upperLimbQ7 < -20 | upperLimbQ7 > 30 | upperLimbQ6 < -10 | upperLimbQ6 > 10)
                {
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += " Można to osiągnąć poprzez zmniejszenie wartości kątów. Szczególną uwagę należy zwrócić na:";
                    else arecomendation += " This can be task by reducing the angle values. Particular attention should be paid to:";

                    // The abduction items are: 30 < Q1 < 60 gives a "consider change" item with
                    // 20, and Q1 ≥ 60 gives a "recommended change" item with 30. Q1 = 30 matches
                    // neither the gate nor any item.
                    if (upperLimbQ1 > 30 & upperLimbQ1 < 60)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia ramienia"; zmiana = "zaleca się rozważyć zmianę"; }
                        else { nazwaRuchu = "arm abduction"; zmiana = "it is recommended to consider changes"; }

                        arecomendation += DoRekomend(upperLimbQ1, nazwaRuchu, 20, zmiana);
                    }
                    if (upperLimbQ1 >= 60)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia ramienia"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "arm abduction"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(upperLimbQ1, nazwaRuchu, 30, zmiana);
                    }

                    // The item range starts above 40 but the gate only above 45, so Q2 = 42 is
                    // listed only when another angle opens the gate. && and the & used elsewhere
                    // give the same result on these plain comparisons.
                    if (upperLimbQ2 > 40 && upperLimbQ2 < 90)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginanie ramienia"; zmiana = "zaleca się rozważyć zmianę"; }
                        else { nazwaRuchu = "arm flexion"; zmiana = "it is recommended to consider changes"; }

                        arecomendation += DoRekomend(upperLimbQ2, nazwaRuchu, 30, zmiana);
                    }
                    if (upperLimbQ2 >= 90)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginanie ramienia"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "arm flexion"; zmiana = "there are recomended changes"; }

                        // Q2 is at least 90 here, so Math.Abs leaves it unchanged; severe flexion
                        // passes 50.
                        arecomendation += DoRekomend(Math.Abs(upperLimbQ2), nazwaRuchu, 50, zmiana);
                    }

                    // Adduction is split at -15. For -15 < Q6 < -10, |Q6| is passed with 0; for Q6
                    // ≤ -15, it is passed with 10. Example: Q6 = -12 opens the gate and yields the
                    // first item with 12.
                    if (upperLimbQ6 > -15 & upperLimbQ6 < -10)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "przywodzenia w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist adduction"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ6), nazwaRuchu, 0, zmiana);
                    }
                    // Q6 = -15 exactly belongs to this severe branch here, whereas in the low band
                    // -15 neither opens the gate nor lists adduction.
                    if (upperLimbQ6 <= -15)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "przywodzenia w nadgarstku"; zmiana = "należy przeprowadzić zmianę"; }
                        else { nazwaRuchu = "wrist adduction"; zmiana = "a change should be made"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ6), nazwaRuchu, 10, zmiana);
                    }

                    // This moderate range includes 10, but the gate needs Q6 above 10, so Q6 = 10
                    // is listed only when another angle opens the gate.
                    if (upperLimbQ6 >= 10 & upperLimbQ6 < 20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist abduction"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(upperLimbQ6, nazwaRuchu, 0, zmiana);
                    }
                    // Q6 = 20 exactly is severe here; in the low band, 20 is not above that band's
                    // limit of 20 and is not listed.
                    if (upperLimbQ6 >= 20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia w nadgarstku"; zmiana = "należy przeprowadzić zmianę"; }
                        else { nazwaRuchu = "wrist abduction"; zmiana = "a change should be made"; }

                        arecomendation += DoRekomend(upperLimbQ6, nazwaRuchu, 10, zmiana);
                    }

                    // For extension, -40 < Q7 < -20 passes |Q7| with 10, and Q7 ≤ -40 passes it
                    // with 20. Q7 = -20 exactly matches neither the gate nor either item.
                    if (upperLimbQ7 > -40 & upperLimbQ7 < -20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "prostowania w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist extension"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ7), nazwaRuchu, 10, zmiana);
                    }
                    if (upperLimbQ7 <= -40)
                    {
                        string nazwaRuchu = ""; string zmiana = ""; ;
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "prostowania w nadgarstku"; zmiana = "należy przeprowadzić zmianę"; }
                        else { nazwaRuchu = "wrist extensiotion"; zmiana = "a change should be made"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ7), nazwaRuchu, 20, zmiana);
                    }

                    // Flexion items start above 20 but the gate only above 30, so Q7 = 25 is
                    // listed only when another angle opens the gate.
                    if (upperLimbQ7 > 20 & upperLimbQ7 < 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginania w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist flexion"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(upperLimbQ7, nazwaRuchu, 10, zmiana);
                    }
                    // From 40 upward, flexion becomes a "should be made" item with 20; Q7 = 40
                    // exactly lands here.
                    if (upperLimbQ7 >= 40)
                    {
                        string nazwaRuchu = ""; string zmiana = ""; ;
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginania w nadgarstku"; zmiana = "należy przeprowadzić zmianę"; }
                        else { nazwaRuchu = "wrist flexition"; zmiana = "a change should be made"; }


                        arecomendation += DoRekomend(upperLimbQ7, nazwaRuchu, 20, zmiana);
                    }
                }
                else
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += " W przypadku tej czynności zalecane jest przede wszystkim zmniejszenie wartości wywieranej siły. ";
                    else arecomendation += "In the case of this task, it is recommended, first of all, to reduce the value of the force exerted.";
            }
            // As in TaskNeckBack, the Polish opener is replaced only when mJezyk equals Angielski,
            // and the assignment discards any earlier text.
            if (tRF >= 0.35)
            {
                arecomendation = "Czynność ta stanowi bardzo duże zagrożenie rozwoju dolegliwości mięśniowo-szkieletowych ze względu na bardzo wysoki poziom obciążenia jednostkowego. Zatem, konieczne jest wprowadzenie zmian prowadzących do zmniejszenia wartości obciążenia jednostkowego tej czynności. Obciążenie jednostkowe powinno być poniżej 0,35 (najlepiej poniżej 0,15). ";
                if (CPlikIntegron.mJezyk == JEZYK.Angielski) arecomendation = "This task poses a very high risk of developing musculoskeletal disorders due to the very high level of unit load. It means, that it is necessary to introduce changes leading to a reduction in the unit load of this task. The unit load should be below 0.35 (preferable below 0.15).";

                // High-band gate: the same as the middle band's, Q7 outside -20..30 and Q6
                // outside -10..10, as the wrist checks below split Q6 at -15/-10/10/20 and Q7 at
                // -40/-20/30/40.
                if (upperLimbQ1 > 30 | upperLimbQ2 > 45 | upperLimbQ7 < -20 | upperLimbQ7 > 30 | upperLimbQ6 < -10 | upperLimbQ6 > 10)
                {
                    // In the high band the "reduce the angles" sentence is written only when the
                    // gate opens.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "Można to osiągnąć poprzez zmniejszenie wartości kątów. Szczególną uwagę należy zwrócić na:";
                    else arecomendation += "This can be achieved by reducing the angle values. Particular attention should be paid to:";

                    // This check includes 30, but the gate needs Q1 above 30, so Q1 = 30 is listed
                    // only when another angle opens the gate. Moderate abduction passes 10 here,
                    // against 20 in the middle band.
                    if (upperLimbQ1 >= 30 & upperLimbQ1 < 60)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia ramienia"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "arm abduction"; zmiana = "there are recommended changes"; }

                        arecomendation += DoRekomend(upperLimbQ1, nazwaRuchu, 10, zmiana);
                    }
                    // Severe abduction passes 30, the same as in the middle band.
                    if (upperLimbQ1 >= 60)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia ramienia"; zmiana = "konieczne są zmiany"; }
                        else { nazwaRuchu = "arm abduction"; zmiana = "there are necessary changes"; }

                        arecomendation += DoRekomend(upperLimbQ1, nazwaRuchu, 30, zmiana);
                    }

                    // As in the middle band, Q2 between 40 and 45 is listed only when another
                    // angle opens the gate; moderate flexion passes 20 here instead of 30.
                    if (upperLimbQ2 > 40 & upperLimbQ2 < 90)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginania ramienia"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "arm flexction"; zmiana = "there are recommended changes"; }

                        arecomendation += DoRekomend(upperLimbQ2, nazwaRuchu, 20, zmiana);
                    }
                    // Severe flexion passes 30 here, against 50 in the middle band.
                    if (upperLimbQ2 >= 90)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginania ramienia"; zmiana = "konieczne są zmiany"; }
                        else { nazwaRuchu = "arm flexion"; zmiana = "there are necessary changes"; }

                        arecomendation += DoRekomend(upperLimbQ2, nazwaRuchu, 30, zmiana);
                    }

                    // Wrist adduction uses the middle band's split at -15 and its constants of 0
                    // and 10.
                    if (upperLimbQ6 > -15 & upperLimbQ6 < -10)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "przywodzenia w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist adduction"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ6), nazwaRuchu, 0, zmiana);
                    }
                    if (upperLimbQ6 <= -15)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "przywodzenia w nadgarstku"; zmiana = "należy przeprowadzić zmianę"; }
                        else { nazwaRuchu = "wrist adduction"; zmiana = "a change is necessary"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ6), nazwaRuchu, 10, zmiana);
                    }

                    // This moderate range excludes 10, matching the gate, so unlike the middle
                    // band Q6 = 10 never produces an item here.
                    if (upperLimbQ6 > 10 & upperLimbQ6 < 20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist abduction"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(upperLimbQ6, nazwaRuchu, 0, zmiana);
                    }
                    if (upperLimbQ6 >= 20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "odwodzenia w nadgarstku"; zmiana = "konieczne są zmiany"; }
                        else { nazwaRuchu = "wrist abduction"; zmiana = "changes are necesary"; }

                        arecomendation += DoRekomend(upperLimbQ6, nazwaRuchu, 10, zmiana);
                    }

                    // Extension mirrors the middle band: |Q7| is passed with 10 between -40 and
                    // -20, and with 20 at -40 and below.
                    if (upperLimbQ7 > -40 & upperLimbQ7 < -20)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "prostowania w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist extension"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ7), nazwaRuchu, 10, zmiana);
                    }
                    if (upperLimbQ7 <= -40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "prostowania w nadgarstku"; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = "wrist extensiotion"; zmiana = "a change is necessary"; }

                        arecomendation += DoRekomend(Math.Abs(upperLimbQ7), nazwaRuchu, 20, zmiana);
                    }

                    // In this band wrist flexion is reported only from above 30, where the gate
                    // opens.
                    if (upperLimbQ7 > 30 & upperLimbQ7 < 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginania w nadgarstku"; zmiana = "zaleca się zmianę"; }
                        else { nazwaRuchu = "wrist flexion"; zmiana = "there are recomended changes"; }

                        arecomendation += DoRekomend(upperLimbQ7, nazwaRuchu, 10, zmiana);
                    }
                    // Q7 = 40 exactly counts as severe and passes 20.
                    if (upperLimbQ7 >= 40)
                    {
                        string nazwaRuchu = ""; string zmiana = "";
                        if (CPlikIntegron.mJezyk == JEZYK.Polski) { nazwaRuchu = "zginania w nadgarstku"; zmiana = "konieczna jest zmiana"; }
                        else { nazwaRuchu = "wrist flexition"; zmiana = "changes are necesasry"; }

                        arecomendation += DoRekomend(upperLimbQ7, nazwaRuchu, 20, zmiana);
                    }
                    // In the high band, force advice is added whenever the gate opens, with no
                    // part check. It comes last, on a new line after all wrist items.
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += "\n # Zaleca się także zmniejszenie wartości wywieranej siły.";
                    else arecomendation += "\n # It is also recommended to reduce the amount of force exerted.";
                }
                else
                    if (CPlikIntegron.mJezyk == JEZYK.Polski) arecomendation += " W przypadku tej czynności konieczne jest przede wszystkim zmniejszenie wartości wywieranej siły. ";
                    else arecomendation += " In case of this task, it is first of all necessary to reduce the amount of force exerted.";
            }

            // The result also stays in arecomendation until the next call to either method
            // overwrites it.
            return arecomendation;
        }
    }
}
