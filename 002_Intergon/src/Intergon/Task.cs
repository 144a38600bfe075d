/*
 * Computes ergonomic load ratios for one task from the posture angles in Katy and the applied
 * forces in Sily, and saves or restores those inputs as XML. Most ratios divide an applied force
 * by a maximum. That maximum is an age-and-sex factor from CalculateAgHand, read from the worker
 * data of CPlikIntegron.Singleton(), multiplied by a trigonometric posture term whose angles are
 * in degrees. Each per-side public property calls one private method with a left flag that swaps
 * the right-side inputs for the left ones. The upper-limb and lower-limb aggregates then combine
 * these per-action ratios with support terms chosen from integer flags. Nothing is cached: every
 * getter recomputes from the current fields and the singleton's worker data when it is read, so
 * that data must be set before any ratio is queried.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Intergon
{ 
    /// <summary>
    /// Holds one task's inputs as public fields and exposes every derived ratio as a computed
    /// property; the counters and totals near the end are plain fields with no logic here.
    /// </summary>
    public class Task
    {
        /// <summary>
        /// Task name. Both constructors set it first, and ToXML writes it twice, as the nazwa
        /// attribute and as a Nazwa child element, while FromXML reads only the child.
        /// </summary>
        public string Nazwa;

        public double timeOfTask;
        public double numberOfTaskPhoto;
        public double numberOfTaskBegin;
        public double numberOfTaskEnd;
        public double Empty;
        /// <summary>
        /// Posture angles in degrees, since every formula passes them through the sin/cos helpers
        /// that convert from degrees, plus integer flags that the code tests against 1 and 2. The
        /// right-side P fields are the defaults that the left flag swaps for the L fields.
        /// </summary>
        public BodyPostureAngels Katy;
        /// <summary>
        /// Applied forces per side plus integer mode flags. RodzajSily equal to 2 makes the
        /// aggregate limb properties return the stored Wzgledna values instead of computing them.
        /// </summary>
        public Forces Sily;
        public double kx;
        public double ky;
        public double kz;

        /// <summary>
        /// Neck load ratio in [0, 1]: an angle-dependent demand divided by an age-and-sex capacity.
        /// Worked case, female, age 35, all neck angles 0: capacity 9 × (71 + 448 − 294 + 51.45) =
        /// 2488.05, demand 10 × 30 × 0.8 = 240, ratio ≈ 0.096.
        /// </summary>
        public float RFSzyja
        {
            get
            {
                DanePracownika dp = CPlikIntegron.Singleton().mDanePracownika;
                float Wiek = dp.Wiek;
                float MaxGiecieGrzbietuDonia = (float)0.0;
                float MomGiecieW_góręNPalca = (float)0.0;
                // The female polynomial is the default. Only Plec equal to MEZCZYZNA replaces both
                // constants below, so any other Plec value is treated like the female case. Unlike
                // FRPlecy, age is not floored here.
                MaxGiecieGrzbietuDonia = 9.0f * (71.0f + 12.8f * Wiek - 0.24f * Wiek * Wiek + 0.0012f * Wiek * Wiek * Wiek);
                MomGiecieW_góręNPalca = (float)30.0;
                if (dp.Plec == (int)PLEC.MEZCZYZNA)
                {
                    // Male case at age 35: 8 × (180 + 700 − 508.375 + 98.6125) ≈ 3761.9. With
                    // moment 40 the zero-angle demand is 320, giving a ratio of ≈ 0.085.
                    MaxGiecieGrzbietuDonia = 8.0f * (180 + 20.0f * Wiek - 0.415f * Wiek * Wiek + 0.0023f * Wiek * Wiek * Wiek);
                    MomGiecieW_góręNPalca = (float)40.0;
                }

                double Szyja_B_1 = Katy.SzyjaQ1;
                double Szyja_B_2 = Katy.SzyjaQ2;
                double Szyja_B_3 = Katy.SzyjaQ3;

                // Squared sines keep each term in [0, 1] whatever the angle's sign. The second and
                // third angles are scaled by 1.5 first, so 60 degrees on them acts as 90 and
                // reaches the term's full value of 1.
                double qx1S = sin2(Szyja_B_1);
                double qy1S = sin2(1.5 * Szyja_B_2);
                double qz1S = sin2(1.5 * Szyja_B_3);
                float qxyz1S = 0;
                // The root of the three squared terms lies in [0, √3], so the multiplier runs from
                // 0.8 at a neutral neck to about 4.26 when all three terms are 1.
                qxyz1S = 10.0f * MomGiecieW_góręNPalca * (0.8f + 2.0f * (float)Math.Sqrt(qx1S + qy1S + qz1S));
                float Sciskanie1 = 0;
                Sciskanie1 = qxyz1S / MaxGiecieGrzbietuDonia;
                // Clamp to [0, 1]: any demand above capacity saturates at 1.
                if (Sciskanie1 < 0)
                    Sciskanie1 = 0;
                if (Sciskanie1 > 1)
                    Sciskanie1 = 1;
                return Sciskanie1;

            }

        }

        /// <summary>
        /// Spine-load term for one side, used by FRPlecy. The right-side angles and forces are
        /// loaded first and replaced wholesale when left is true, while the lumbar angles are
        /// shared by both sides. The result is FF1, plus FF2 only when that side's arm-lift force
        /// is nonzero.
        /// </summary>
        private double CalculateFBX(bool left)
        {
            DanePracownika dp = CPlikIntegron.Singleton().mDanePracownika;

            double Q1P = Katy.GornaQ1P; // U
            double Q2P = Katy.GornaQ2P; // V
            double Q3P = Katy.GornaQ3P; // W
            double Q4P = Katy.GornaQ4P; // X
            double Q5P = Katy.GornaQ5P; // Y
            double Q6P = Katy.GornaQ6P; // Z
            double Q7P = Katy.DolnaQ1P;
            double Q8P = Katy.DolnaQ2P;
            double Q1 = Katy.LedzwiowaQ1;
            // A negative first lumbar angle is floored at 0 before entering T3; the second and
            // third lumbar angles keep their sign.
            if (Q1 < 0)
                Q1 = 0;
            double Q2 = Katy.LedzwiowaQ2;
            double Q3 = Katy.LedzwiowaQ3;


            double PK = Sily.PchanieP;
            double PD = Sily.PodnoszenieP;
            double PRD = Sily.PodnoszenieRamieP;



            if (left)
            {
                Q1P = Katy.GornaQ1L;
                Q2P = Katy.GornaQ2L;
                Q3P = Katy.GornaQ3L;
                Q4P = Katy.GornaQ4L;
                Q5P = Katy.GornaQ5L;
                Q6P = Katy.GornaQ6L;
                PK = Sily.PchanieL;
                PD = Sily.PodnoszenieL;
                PRD = Sily.PodnoszenieRamieL;
                Q7P = Katy.DolnaQ1L;
                Q8P = Katy.DolnaQ2L;
            }

            // Shifts the first three shoulder angles into the frame the rotation terms below
            // expect. With all raw angles 0 they become −90, 90 and 90.
            Q1P -= 90;
            Q2P = Q2P + 90;
            Q3P = Q3P + 90;
            // Lifting force counts by magnitude. A negative pushing force is enlarged by a quarter
            // before taking the magnitude, so −40 becomes 50, while a positive pushing force
            // passes unchanged.
            PD = Math.Abs(PD);
            if (PK < 0)
                PK = Math.Abs(PK + 0.25 * PK);
            double mdx = 1;
            double FBX = 0;



            // Combined hand force, with pushing weighted by 0.6 under the root: PD = 30 and PK =
            // 40 give √(900 + 960) ≈ 43.1.
            double T1 = Math.Sqrt(PD * PD + 0.6 * PK * PK);
            //https://www.researchgate.net/publication/322035369_Hand_macro_grip_strength_considering_age_weight_and_spinal_load_evaluation_for_safety_and_health_at_work

            double R11 = ((cos(Q1P * mdx) * cos(Q2P * mdx) * cos(Q3P * mdx) - (sin(Q1P * mdx) * sin(Q3P * mdx))) * cos(Q4P * mdx) - (cos(Q1P * mdx) * sin(Q2P * mdx)) * sin(Q4P * mdx));
            double R21 = ((sin(Q1P * mdx) * cos(Q2P * mdx) * cos(Q3P * mdx) + (cos(Q1P * mdx) * sin(Q3P * mdx))) * cos(Q4P * mdx) - (sin(Q1P * mdx) * sin(Q2P * mdx)) * sin(Q4P * mdx));
            double R31 = cos(Q1P * mdx) * cos(Q2P * mdx) * sin(Q3P * mdx) + sin(Q1P * mdx) * cos(Q3P * mdx);
            double R32 = sin(Q1P * mdx) * cos(Q2P * mdx) * sin(Q3P * mdx) - cos(Q1P * mdx) * cos(Q3P * mdx);
            // R12 enters T2 below. With all raw angles 0, the shifted values put cos(−90) into
            // both of its products, so R12 ≈ 0.
            double R12 = (cos(Q1P * mdx) * cos(Q2P * mdx) * cos(Q3P * mdx) - (sin(Q1P * mdx) * sin(Q3P * mdx))) * sin(Q4P * mdx) + (cos(Q1P * mdx) * sin(Q2P * mdx)) * cos(Q4P * mdx);
            double R22 = (sin(Q1P * mdx) * cos(Q2P * mdx) * cos(Q3P * mdx) + (cos(Q1P * mdx) * sin(Q3P * mdx))) * sin(Q4P * mdx) + (sin(Q1P * mdx) * sin(Q2P * mdx)) * cos(Q4P * mdx);
            double R32g = (sin(Q2P * mdx) * cos(Q3P * mdx) * sin(Q4P * mdx) - cos(Q2P * mdx) * cos(Q4P * mdx));
            // At the neutral posture both trigonometric terms vanish, so T2 ≈ 1.
            double T2 = 0.5 * R12 + 0.6 * cos(Q1P * mdx) * sin(Q2P * mdx) + 1;

            // T3 depends only on the lumbar angles. With all three at 0 every sine term is 0 and
            // T3 = 1.
            double T3 = 0.4 * sin(Q1 * mdx) * cos(Q2 * mdx) * cos(Q3 * mdx) + 0.4 * cos(Q1 * mdx) * sin(Q3 * mdx) + 0.4 * sin(Q1 * mdx) * cos(Q2 * mdx) + 1;
            // Worked case with T1 = 0 and T2 = T3 = 1: FF1 = 23 × 2 × 25 − 900 = 250 and FF2 = 23
            // × 1.2 × 25 − 500 = 190. The method then returns 250, or 440 when PRD is nonzero. FF1
            // goes negative when T2 + T3 is small enough.
            double FF1 = 23 * (1 * T3 + T2) * (0.3 * T1 + 25) - 900;
            double FF2 = 23 * (1.2 * T3) * (0.3 * T1 + 25) - 500;
            // Only an exact zero arm-lift force skips FF2; any nonzero value, including a negative
            // one, adds it.
            if (PRD == 0)
                FBX = FF1;
            else
                FBX = FF2 + FF1;
            return FBX;
        }

        /// <summary>
        /// Back compression ratio clamped to [0, 1]. It takes the larger of the two sides' FBX
        /// terms, scales it by support and lumbar twist, divides by an age-and-sex capacity, and
        /// adds a 0.05 base.
        /// </summary>
        public float FRPlecy
        {
            get
            {
                DanePracownika dp = CPlikIntegron.Singleton().mDanePracownika;

                float Wiek = dp.Wiek;
                // Ages below 35 are raised to 35, so younger workers get the same capacity as a
                // 35-year-old.
                if (Wiek < 35)
                    Wiek = 35;

                float MaxKompresja = 0;
                if (dp.Plec == (int)PLEC.KOBIETA)
                {
                    // Female capacity at age 35: 14.000001 × 276.45 ≈ 3870.3. The male branch at
                    // 35 gives about 6583.3. If Plec matches neither constant, the capacity stays
                    // 0.
                    MaxKompresja = 14.000001f * (71.0f + 12.8f * Wiek - 0.24f * Wiek * Wiek + 0.0012f * Wiek * Wiek * Wiek);

                }
                else if (dp.Plec == (int)PLEC.MEZCZYZNA)
                {
                    MaxKompresja = 14.000001f * (180 + 20.0f * Wiek - 0.415f * Wiek * Wiek + 0.0023f * Wiek * Wiek * Wiek);
                }


                // Support multiplier: 1 by default, 0.8 when PodparciePlecy is 2, and 0.3 when
                // that flag is 2 and at least one of the three limb flags is also 2.
                double MKP = 1;
                if (Katy.PodparciePlecy == 2)
                    MKP = 0.8;

                bool MKD = false;
                bool mikuzD_cztery = false;
                bool mikuzD_GL = false;
                bool mikuzD_GP = false;

                if (Katy.CzteryKonczyny == 2)
                    mikuzD_cztery = true;

                if (Katy.TrzyGornaLewa == 2)
                    mikuzD_GL = true;

                if (Katy.TrzyGornaPrawa == 2)
                    mikuzD_GP = true;

                if (mikuzD_GL || mikuzD_GP || mikuzD_cztery)
                    MKD = true;

                // This overrides the 0.8 set above, so 0.3 applies only together with back support
                // flag 2.
                if (MKD && Katy.PodparciePlecy == 2)
                    MKP = 0.3;

                // The two sides enter obc only through their maximum, so which variable holds
                // which side does not change the result.
                double FBXp = CalculateFBX(true);
                double FBXl = CalculateFBX(false);


                double p6_2 = Katy.LedzwiowaQ2;
                double p7_3 = Katy.LedzwiowaQ3;


                // 0.5 × (a + b + |a − b|) equals max(a, b): 250 and 440 give 0.5 × (690 + 190) =
                // 440. The lumbar factor adds |sin| of the second and third lumbar angles, so it
                // lies in [1, 3].
                double obc = MKP * 0.5 * (FBXp + FBXl + Math.Abs(FBXp - FBXl)) * (1 + Math.Abs(sin(p6_2)) + Math.Abs(sin(p7_3)));
                // Worked case, male, age 35, max term 250, MKP 1, lumbar angles 0: 0.05 + 250 /
                // 6583.3 ≈ 0.088.
                float res = (float)0.05 + (float)(obc / MaxKompresja);

                if (res < 0)
                    res = 0;
                else if (res > 1)
                    res = 1;
                return res;
            }
        }

        /// <summary>
        /// Four-limb support term used in the upper-limb aggregate. It is 0.2 with PodparciePlecy 1
        /// and 0.05 with PodparciePlecy 2, and 0 unless CzteryKonczyny is 2.
        /// </summary>
        private double CalculatePodparcieCztery()
        {
            double res = 0;
            if (Katy.PodparciePlecy == 1 && Katy.CzteryKonczyny == 2)
                res = 0.2;
            else if (Katy.PodparciePlecy == 2 && Katy.CzteryKonczyny == 2)
                res = 0.05;

            return res;

        }

        /// <summary>
        /// Upper-limb support term that reads TrzyGornaLewa: 0.3 with PodparciePlecy 1, 0.1 with
        /// PodparciePlecy 2, otherwise 0. The aggregate uses it for the right side.
        /// </summary>
        private double CalculatePodparcieGornejR()
        {
            double res = 0;
            if (Katy.PodparciePlecy == 1 && Katy.TrzyGornaLewa == 2)
                res = 0.3;
            else if (Katy.PodparciePlecy == 2 && Katy.TrzyGornaLewa == 2)
                res = 0.1;

            return res;

        }

        /// <summary>
        /// Counterpart that reads TrzyGornaPrawa with the same 0.3 and 0.1 values. The aggregate
        /// substitutes it when computing the left side.
        /// </summary>
        private double CalculatePodparcieGornejL()
        {
            double res = 0;
            if (Katy.PodparciePlecy == 1 && Katy.TrzyGornaPrawa == 2)
                res = 0.3;
            else if (Katy.PodparciePlecy == 2 && Katy.TrzyGornaPrawa == 2)
                res = 0.1;
            return res;

        }

        /// <summary>
        /// Pushing multiplier: 1.3 when PchanieCialem is 2, otherwise 1. It scales MaxPchanie for
        /// both sides alike.
        /// </summary>
        private double CalculateCCPchan(bool left)
        {
            double CCPchan = 1;
            if (Sily.PchanieCialem == 2)
                CCPchan = 1.3;
            return CCPchan;

        }

        /// <summary>
        /// Lifting multiplier: 1.3 when PodnoszenieCialem is 2, otherwise 1. It scales
        /// MaxPodnoszenie, and so also the holding ratio, whose denominator is that maximum.
        /// </summary>
        private double CalculateCCPodn(bool left)
        {
            double CCPodn = 1;
            if (Sily.PodnoszenieCialem == 2)
                CCPodn = 1.3;
            return CCPodn;

        }
        /// <summary>
        /// Right-side term added to RFSciskP with weight 0.3. It multiplies BezCp by the right
        /// lifting force over its computed maximum.
        /// </summary>
        private double CalculateBezCiezaru()
        {
            double BezCp = 1;
            if (Sily.BezPowiazaniazCiezarem == 2)
            {
            }
            BezCp = 0;
            double BCP = BezCp * (Sily.PodnoszenieP / MaxPodnoszenieP);

            return BCP;

        }
        /// <summary>
        /// Left-side counterpart used by RFSciskL, built from the left lifting force and the left
        /// lifting maximum.
        /// </summary>
        private double CalculateBezCiezaruL()
        {
            double BezCp = 1;
            if (Sily.BezPowiazaniazCiezaremL == 2)
            {
            }
            BezCp = 0;
            double BCP = BezCp * (Sily.PodnoszenieL / MaxPodnoszenieL);

            return BCP;

        }
        /// <summary>
        /// Converts degrees to radians; every angle in Katy is treated as degrees through the
        /// helpers below.
        /// </summary>
        private double ToRadians(double kat)
        {
            return (Math.PI / 180) * kat;
        }
        private double sin(double kat)
        {
            return (Math.Sin(ToRadians(kat)));
        }
        /// <summary>
        /// Squared sine of an angle in degrees, always in [0, 1]; for example, sin2(30) = 0.25.
        /// </summary>
        private double sin2(double kat)
        {
            double sinA = sin(kat);
            return sinA * sinA;
        }
        private double cos(double kat)
        {
            return (Math.Cos(ToRadians(kat)));
        }
        /// <summary>
        /// Squared cosine of an angle in degrees; for example, cos2(40) ≈ 0.587.
        /// </summary>
        private double cos2(double kat)
        {
            double cosA = cos(kat);
            return cosA * cosA;
        }

        /// <summary>
        /// Age-and-sex strength factor shared by every hand, arm and leg maximum. It uses the same
        /// cubic age polynomials as the neck and back capacities, scaled by 0.0027, with no age
        /// floor. A female at 35 gives 0.0027 × 276.45 ≈ 0.746 and a male at 35 ≈ 1.270. A Plec
        /// value matching neither constant returns 0, and every maximum built from it is then 0.
        /// </summary>
        private double CalculateAgHand(bool left)
        {
            double pM1 = 0;
            DanePracownika dp = CPlikIntegron.Singleton().mDanePracownika;
            // Side effect: each call stores the worker's age in the public WiekQ field, so WiekQ
            // reflects the worker data at the most recent computation.
            WiekQ = dp.Wiek;
            if (dp.Plec == (int)PLEC.KOBIETA)
            {
                pM1 = 0.0027 * (71.0 + 12.8 * WiekQ - 0.24 * WiekQ * WiekQ + 0.0012 * WiekQ * WiekQ * WiekQ);
            }
            else if (dp.Plec == (int)PLEC.MEZCZYZNA)
            {
                pM1 = 0.0027 * (180 + 20 * WiekQ - 0.415 * WiekQ * WiekQ + 0.0023 * WiekQ * WiekQ * WiekQ);
            }
            return pM1;
        }


        /// <summary>
        /// Returns 0 when the chosen side's upper support flag is 1, otherwise 1.
        /// </summary>
        private double CalculatePkHand(bool left)
        {
            double pKc = 1.0;
            if (left && Katy.PodparcieGornaLewa == 1)
                pKc = 0.0;
            if (!left && Katy.PodparcieGornaPrawa == 1)
                pKc = 0.0;

            return pKc;

        }

        /// <summary>
        /// Grip posture term from the chosen side's seven upper-limb angles, right by default. The
        /// two (sin2 − 1.2) factors each lie in [−1.2, −0.2], so their product is positive, and
        /// (0.12 sin + 2) stays in [1.88, 2.12]. With all angles 0: 0.33 × 80.5 × 2 × (−1.192) ×
        /// (−1.2) × (4.95 × 0.842 × 0.587 + 1.0) ≈ 262.
        /// </summary>
        private double FMhand(bool left)
        {
            double p6_1 = Katy.GornaQ1P;
            double p6_2 = Katy.GornaQ2P;
            double p6_3 = Katy.GornaQ3P;
            double p6_4 = Katy.GornaQ4P;
            double p6_5 = Katy.GornaQ5P;
            double p6_6 = Katy.GornaQ6P;
            double p6_7 = Katy.GornaQ7P;

            if (left)
            {
                p6_1 = Katy.GornaQ1L;
                p6_2 = Katy.GornaQ2L;
                p6_3 = Katy.GornaQ3L;
                p6_4 = Katy.GornaQ4L;
                p6_5 = Katy.GornaQ5L;
                p6_6 = Katy.GornaQ6L;
                p6_7 = Katy.GornaQ7L;
            }
            double B30 = 0.33 * (80.5 * (0.12 * sin(0.6 * p6_5) + 2) * (sin2(0.6 * p6_7 - 5.0) - 1.2) * (sin2(p6_6) - 1.2) * ((0.6 * sin2(0.7 * p6_2 + 30.0) + 4.8) * (0.5 + sin(0.1 * p6_1) + sin(0.2 * p6_3 + 20.0)) * cos2(0.8 * (0.2 * p6_3 + 0.1 * p6_1 + 50.0)) + 0.6 + 0.4 * cos(0.3 * p6_4)));
            return B30;
        }

        /// <summary>
        /// Hand-grip maximum: age factor times FMhand. A female at 35 with all angles 0 gets about
        /// 0.746 × 262 ≈ 196.
        /// </summary>
        public double CalculateMaxScisk(bool left)
        {
            double p20d = CalculateAgHand(left);
            return p20d * FMhand(left);
        }

        public double MaxSciskL
        {
            get
            {
                return CalculateMaxScisk(true);
            }
        }

        public double MaxSciskP
        {
            get
            {
                return CalculateMaxScisk(false);
            }
        }

        /// <summary>
        /// Pinch-grip maximum as a linear function of the same posture term, with a constant part
        /// that does not depend on posture. Female at 35, angles 0: 0.746 × (0.0986 × 262 + 29.34)
        /// ≈ 41.2.
        /// </summary>
        private double CalculateMaxSzczypcowy(bool left)
        {
            double p20d = CalculateAgHand(left);
            double res = p20d * (0.098600000143051147 * FMhand(left) + 29.337999343872070); //dT4
            return res;
        }
        public double MaxSzczypcowyL
        {
            get
            {
                return CalculateMaxSzczypcowy(true);
            }
        }
        public double MaxSzczypcowyP
        {
            get
            {
                return CalculateMaxSzczypcowy(false);
            }
        }

        /// <summary>
        /// Finger-grip maximum with the same shape and larger coefficients. Female at 35, angles 0:
        /// 0.746 × (0.158 × 262 + 35.9) ≈ 57.7.
        /// </summary>
        private double CalculateMaxPalcowy(bool left)
        {
            double p20d = CalculateAgHand(left);
            double res = p20d * (0.15800000727176666 * FMhand(left) + 35.900001525878906); //dT5
            return res;
        }
        public double MaxPalcowyL
        {
            get
            {
                return CalculateMaxPalcowy(true);
            }
        }
        public double MaxPalcowyP
        {
            get
            {
                return CalculateMaxPalcowy(false);
            }
        }

        /// <summary>
        /// Pushing maximum: body-push multiplier × age factor × posture term B1Y from the chosen
        /// side's seven upper-limb angles. Each factor of the second product adds 4 to a value in
        /// [−1, 1], so each is at least 3. With all angles 0, B1Y ≈ 0.8 × 3.73 × 95.7 ≈ 286.
        /// </summary>
        private double CalculateMaxPchanie(bool left)
        {
            double CCPchan = CalculateCCPchan(left);
            double p20d = CalculateAgHand(left);
            double p6_1 = Katy.GornaQ1P;
            double p6_2 = Katy.GornaQ2P;
            double p6_3 = Katy.GornaQ3P;
            double p6_4 = Katy.GornaQ4P;
            double p6_5 = Katy.GornaQ5P;
            double p6_6 = Katy.GornaQ6P;
            double p6_7 = Katy.GornaQ7P;

            if (left)
            {
                p6_1 = Katy.GornaQ1L;
                p6_2 = Katy.GornaQ2L;
                p6_3 = Katy.GornaQ3L;
                p6_4 = Katy.GornaQ4L;
                p6_5 = Katy.GornaQ5L;
                p6_6 = Katy.GornaQ6L;
                p6_7 = Katy.GornaQ7L;
            }

            double B1Y = 0.8 * ((sin2(0.4 * p6_1 + 50.0) + 4.0) * (0.5 + sin(0.05 * p6_2 + 10.0) + sin(0.2 * p6_3 + 20.0)) * cos2(0.8 * (0.2 * p6_3 + 0.1 * p6_2 + 50.0)) + 1.0 + sin(0.5 * p6_4)) * ((cos(2.0 * (p6_5 + 40.0)) + 4.0) * (sin2(0.4 * p6_7 - 50.0) + 4.0) * (cos2(0.4 * p6_6) + 4.0)); //F_Y
            return CCPchan * p20d * B1Y;
        }

        public double MaxPchanieL
        {
            get
            {
                return CalculateMaxPchanie(true);
            }
        }
        public double MaxPchanieP
        {
            get
            {
                return CalculateMaxPchanie(false);
            }
        }

        /// <summary>
        /// Lifting maximum with the same structure as pushing, but the first squared-sine term
        /// enters negated and the weights differ. With all angles 0, B1Z ≈ 0.8 × 3.03 × 96.4 ≈ 234.
        /// A 35-year-old female with PodnoszenieCialem not 2 therefore gets about 175.
        /// </summary>
        private double CalculateMaxPodnoszenie(bool left)
        {
            double CCPodn = CalculateCCPodn(left);
            double p20d = CalculateAgHand(left);
            double p6_1 = Katy.GornaQ1P;
            double p6_2 = Katy.GornaQ2P;
            double p6_3 = Katy.GornaQ3P;
            double p6_4 = Katy.GornaQ4P;
            double p6_5 = Katy.GornaQ5P;
            double p6_6 = Katy.GornaQ6P;
            double p6_7 = Katy.GornaQ7P;

            if (left)
            {
                p6_1 = Katy.GornaQ1L;
                p6_2 = Katy.GornaQ2L;
                p6_3 = Katy.GornaQ3L;
                p6_4 = Katy.GornaQ4L;
                p6_5 = Katy.GornaQ5L;
                p6_6 = Katy.GornaQ6L;
                p6_7 = Katy.GornaQ7L;
            }

            double B1Z = 0.8 * ((-sin2(0.4 * p6_1 + 50.0) + 4.0) * (0.5 + sin(0.05 * p6_2 + 10.0) + sin(0.2 * p6_3 + 20.0)) * cos2(0.8 * (0.2 * p6_3 + 0.1 * p6_2 + 50.0)) + 1.0 + 0.3 * sin(0.4 * p6_4)) * ((cos2(0.4 * p6_5) + 4.0) * (0.5 * cos2(0.6 * p6_7 + 10.0) + 4.0) * (0.3 * cos2(p6_6) + 4.0)); //F_Z
            return CCPodn * p20d * B1Z;
        }

        public double MaxPodnoszenieL
        {
            get
            {
                return CalculateMaxPodnoszenie(true);
            }
        }
        public double MaxPodnoszenieP
        {
            get
            {
                return CalculateMaxPodnoszenie(false);
            }
        }

        /// <summary>
        /// Pronation maximum, with no body multiplier. The second factor is positive for any
        /// angles: (sin + 4) lies in [3, 5] and the two (sin2 − 4) terms in [−4, −3], so 0.1 times
        /// their product lies in [2.7, 8].
        /// </summary>
        private double CalculateMaxNawracanie(bool left)
        {
            double p20d = CalculateAgHand(left);
            double p6_1 = Katy.GornaQ1P;
            double p6_2 = Katy.GornaQ2P;
            double p6_3 = Katy.GornaQ3P;
            double p6_4 = Katy.GornaQ4P;
            double p6_5 = Katy.GornaQ5P;
            double p6_6 = Katy.GornaQ6P;
            double p6_7 = Katy.GornaQ7P;

            if (left)
            {
                p6_1 = Katy.GornaQ1L;
                p6_2 = Katy.GornaQ2L;
                p6_3 = Katy.GornaQ3L;
                p6_4 = Katy.GornaQ4L;
                p6_5 = Katy.GornaQ5L;
                p6_6 = Katy.GornaQ6L;
                p6_7 = Katy.GornaQ7L;
            }

            double AZ = 0.35 * ((sin2(0.4 * p6_1 + 50.0) + 4.0) * (0.5 + sin(0.05 * p6_2 + 10.0) + sin(0.2 * p6_3 + 20.0)) * cos2(0.8 * (0.2 * p6_3 + 0.1 * p6_2 + 50.0)) + 1.0 + 0.5 * cos(0.3 * p6_4)) * (0.1 * (sin(0.5 * p6_5) + 4.0) * (sin2(0.6 * p6_7) - 4.0) * (sin2(p6_6) - 4.0));
            return p20d * AZ;
        }

        public double MaxNawracanieL
        {
            get
            {
                return CalculateMaxNawracanie(true);
            }
        }
        public double MaxNawracanieP
        {
            get
            {
                return CalculateMaxNawracanie(false);
            }
        }

        /// <summary>
        /// Supination maximum. It shares the first bracket with pronation but is weighted 0.3
        /// instead of 0.35. Here (sin − 4) is negative and the outer minus flips the product back,
        /// so the second factor also lies in [2.7, 8].
        /// </summary>
        private double CalculateMaxOdwracanie(bool left)
        {
            double p20d = CalculateAgHand(left);
            double p6_1 = Katy.GornaQ1P;
            double p6_2 = Katy.GornaQ2P;
            double p6_3 = Katy.GornaQ3P;
            double p6_4 = Katy.GornaQ4P;
            double p6_5 = Katy.GornaQ5P;
            double p6_6 = Katy.GornaQ6P;
            double p6_7 = Katy.GornaQ7P;

            if (left)
            {
                p6_1 = Katy.GornaQ1L;
                p6_2 = Katy.GornaQ2L;
                p6_3 = Katy.GornaQ3L;
                p6_4 = Katy.GornaQ4L;
                p6_5 = Katy.GornaQ5L;
                p6_6 = Katy.GornaQ6L;
                p6_7 = Katy.GornaQ7L;
            }

            double AW = 0.3 * ((sin2(0.4 * p6_1 + 50.0) + 4.0) * (0.5 + sin(0.05 * p6_2 + 10.0) + sin(0.2 * p6_3 + 20.0)) * cos2(0.8 * (0.2 * p6_3 + 0.1 * p6_2 + 50.0)) + 1.0 + 0.5 * cos(0.3 * p6_4)) * (-(0.1 * (sin(0.5 * p6_5) - 4.0 * 1) * (sin2(0.6 * p6_7) - 4.0) * (sin2(p6_6) - 4.0)));
            return p20d * AW;
        }
        public double MaxOdwracanieL
        {
            get
            {
                return CalculateMaxOdwracanie(true);
            }
        }
        public double MaxOdwracanieP
        {
            get
            {
                return CalculateMaxOdwracanie(false);
            }
        }

        /// <summary>
        /// Left grip ratio: the weighted BezCiezaru term plus grip force over the grip maximum,
        /// floored at 0 with no upper cap. A grip force of 98 against a maximum of 196 adds 0.5.
        /// </summary>
        public double RFSciskL
        {
            get
            {
                double pT4g = MaxSciskL;
                double bezCiezaru = CalculateBezCiezaruL();

                double result = bezCiezaru * 0.3f + (Sily.SciskRekiL / MaxSciskL);
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFSciskP
        {
            get
            {
                double bezCiezaru = CalculateBezCiezaru();

                double result = bezCiezaru * 0.3f + (Sily.SciskRekiP / MaxSciskP);
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        /// <summary>
        /// Left pinch ratio, floored at 0. Values above 1 pass through to the aggregate, which caps
        /// only its final result.
        /// </summary>
        public double RFSzczypcowyL
        {
            get
            {
                double result = (Sily.ChwytSzczypcowyL / MaxSzczypcowyL);
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFSzczypcowyP
        {
            get
            {
                double result = (Sily.ChwytSzczypcowyP / MaxSzczypcowyP);
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFPalcowyL
        {
            get
            {
                double result = (Sily.ChwytPalcowyL / MaxPalcowyL);
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFPalcowyP
        {
            get
            {
                return (Sily.ChwytPalcowyP / MaxPalcowyP);
            }
        }

        /// <summary>
        /// Push ratios divide the signed push force, so a negative force gives a negative ratio
        /// that the floor turns into 0. CalculateFBX, by contrast, uses the magnitude.
        /// </summary>
        public double RFPchanieL
        {
            get
            {
                double result = Sily.PchanieL / MaxPchanieL;
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFPchanieP
        {
            get
            {
                double result = Sily.PchanieP / MaxPchanieP;
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFPodnoszenieL
        {
            get
            {
                double result = Sily.PodnoszenieL / MaxPodnoszenieL;
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFPodnoszenieP
        {
            get
            {
                double result = Sily.PodnoszenieP / MaxPodnoszenieP;

                if (result < 0)
                    result = 0;
                return result;
            }
        }

        /// <summary>
        /// Pronation ratio per side, floored at 0 like the other action ratios.
        /// </summary>
        public double RFNawracanieL
        {
            get
            {
                double result = Sily.NawracanieL / MaxNawracanieL;
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFNawracanieP
        {
            get
            {
                double result = Sily.NawracanieP / MaxNawracanieP;

                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFOdwracanieL
        {
            get
            {
                double result = Sily.OdwracanieL / MaxOdwracanieL;
                if (result < 0)
                    result = 0;
                return result;
            }
        }

        public double RFOdwracanieP
        {
            get
            {
                double result = Sily.OdwracanieP / MaxOdwracanieP;

                if (result < 0)
                    result = 0;
                return result;
            }
        }

        /// <summary>
        /// Holding ratio for the chosen side: a demand from the first three upper-limb angles
        /// divided by CalculateMaxPodnoszenie, so it rises with arm posture alone, with no applied
        /// force. Female at 35, angles 0: demand ≈ 3 × 1.722 × 9.16 × 0.413 ≈ 19.5 against ≈ 175,
        /// giving ≈ 0.11. There is no clamp, and the aggregate squares it.
        /// </summary>
        private double CalculatePosture(bool left)
        {

            double pM1 = CalculateAgHand(left);//p20d
            double p6_1 = Katy.GornaQ1P;
            double p6_2 = Katy.GornaQ2P;
            double p6_3 = Katy.GornaQ3P;
            double p6_4 = Katy.GornaQ4P;
            double p6_5 = Katy.GornaQ5P;
            double p6_6 = Katy.GornaQ6P;
            double p6_7 = Katy.GornaQ7P;

            if (left)
            {
                p6_1 = Katy.GornaQ1L;
                p6_2 = Katy.GornaQ2L;
                p6_3 = Katy.GornaQ3L;
                p6_4 = Katy.GornaQ4L;
                p6_5 = Katy.GornaQ5L;
                p6_6 = Katy.GornaQ6L;
                p6_7 = Katy.GornaQ7L;
            }

            double F_1_3 = 3 * (0.45 * sin(1.2 * p6_3 - 10.0) + 1.8) * (0.5 + 10.0 * cos(0.1 * p6_2 + 30)) * sin2(0.8 * (0.5 * p6_2 + 50 + 0.2 * p6_1));
            // The denominator includes the body-lift multiplier, so PodnoszenieCialem 2 lowers
            // this ratio by a factor of 1.3.
            double F_d_3 = CalculateMaxPodnoszenie(left);
            double RF_utrzymanie_3 = F_1_3 / F_d_3;
            return RF_utrzymanie_3;

        }

        public double RFUtrzymanieL
        {
            get
            {
                return CalculatePosture(true);
            }
        }

        public double RFUtrzymanieP
        {
            get
            {
                return CalculatePosture(false);
            }
        }

        /// <summary>
        /// Upper-limb aggregate for one side. With RodzajSily 2 it returns the stored value
        /// unchanged. Otherwise it returns 0.03 plus the root of the sum of squares of eight action
        /// ratios and two support terms, capped at 1. The right-side ratios are read first and all
        /// replaced when left is true.
        /// </summary>
        private double CalculateWzglednaKonczynaGorna(bool left)
        {
            if (Sily.RodzajSily == 2)
                return left ? Sily.WzglednaGornaL : Sily.WzglednaGornaP;
            else
            {


                // Each ratio getter recomputes its own maximum, and each maximum reads the
                // singleton's worker data, so one aggregate evaluation performs many such reads.
                double RF_SCISK_3 = RFSciskP;
                double RF_SZCZYPCOWY_3 = RFSzczypcowyP;
                double RF_PALCOWY_3 = RFPalcowyP;

                double RF_PCHANIE_3 = RFPchanieP;
                double RF_PODNOSZENIE_3 = RFPodnoszenieP;
                double RF_NAWRACANIE_3 = RFNawracanieP;
                double RF_ODWRACANIE_3 = RFOdwracanieP;
                double RF_UTRZYMANIE_3 = RFUtrzymanieP;

                double RF_RP_Podparcie_3_1 = CalculatePodparcieGornejR();
                double RF_RP_Podparcie_3_2 = RF_RP_Podparcie_3_1;
                double RF_RP_Podparcie_3_3 = CalculatePodparcieCztery();

                // The four-limb support term is the same for both sides; only the upper support
                // term changes with the side.
                if (left)
                {
                    double RF_RP_Podparcie_2 = CalculatePodparcieGornejL();
                    RF_RP_Podparcie_3_2 = RF_RP_Podparcie_2;
                    RF_RP_Podparcie_3_3 = CalculatePodparcieCztery();
                    RF_SCISK_3 = RFSciskL;
                    RF_SZCZYPCOWY_3 = RFSzczypcowyL;
                    RF_PALCOWY_3 = RFPalcowyL;
                    RF_PCHANIE_3 = RFPchanieL;
                    RF_PODNOSZENIE_3 = RFPodnoszenieL;
                    RF_NAWRACANIE_3 = RFNawracanieL;
                    RF_ODWRACANIE_3 = RFOdwracanieL;
                    RF_UTRZYMANIE_3 = RFUtrzymanieL;

                }

                double RF_SCISK_3_K = RF_SCISK_3 * RF_SCISK_3;
                double RF_SZCZYPCOWY_3_K = RF_SZCZYPCOWY_3 * RF_SZCZYPCOWY_3;
                double RF_PALCOWY_3_K = RF_PALCOWY_3 * RF_PALCOWY_3;


                double RF_PCHANIE_3_K = RF_PCHANIE_3 * RF_PCHANIE_3;
                double RF_PODNOSZENIE_3_K = RF_PODNOSZENIE_3 * RF_PODNOSZENIE_3;
                double RF_NAWRACANIE_3_K = RF_NAWRACANIE_3 * RF_NAWRACANIE_3;
                double RF_ODWRACANIE_3_K = RF_ODWRACANIE_3 * RF_ODWRACANIE_3;

                double RF_UTRZYMANIE_3_K = RF_UTRZYMANIE_3 * RF_UTRZYMANIE_3;
                // Any nonzero support term removes the holding ratio from the sum, so a supported
                // posture contributes its support term in place of the holding demand.
                if (RF_RP_Podparcie_3_2 > 0 || RF_RP_Podparcie_3_3 > 0)
                    RF_UTRZYMANIE_3_K = 0;
                else
                    RF_UTRZYMANIE_3_K = RF_UTRZYMANIE_3_K;

                double RF_RP_Podparcie_3_2_K = RF_RP_Podparcie_3_2 * RF_RP_Podparcie_3_2;
                double RF_RP_Podparcie_3_3_K = RF_RP_Podparcie_3_3 * RF_RP_Podparcie_3_3;

                // Worked case with grip 0.5, lifting 0.3 and everything else 0: 0.03 + √(0.25 +
                // 0.09) ≈ 0.613.
                double WORD3 = 0.03 + Math.Sqrt(RF_SCISK_3_K + RF_SZCZYPCOWY_3_K + RF_PALCOWY_3_K + RF_PCHANIE_3_K + RF_PODNOSZENIE_3_K + RF_NAWRACANIE_3_K + RF_ODWRACANIE_3_K + RF_UTRZYMANIE_3_K + RF_RP_Podparcie_3_3_K + RF_RP_Podparcie_3_2_K);
                if (WORD3 > 1)
                    WORD3 = 1;
                return WORD3;
            }

        }
        /// <summary>
        /// Float view of the left aggregate; the cast narrows the double result.
        /// </summary>
        public float WzglednaKonczynaGornaL
        {
            get
            {

                return (float)CalculateWzglednaKonczynaGorna(true);
            }
        }


        public float WzglednaKonczynaGornaP
        {
            get
            {
                return (float)CalculateWzglednaKonczynaGorna(false);
            }
        }

        /// <summary>
        /// Leg-pressure maximum for the chosen side, scaled by the same age factor. When
        /// PodparciePosladki is 2 it uses two angles: Q21, derived from the leg and lumbar angles,
        /// and Q20, the second leg angle. Otherwise it uses the first leg angle alone.
        /// </summary>
        private double CalculateMaxNaciskKonczynyDolnej(bool left)
        {
            double pM1 = CalculateAgHand(left);

            double NKKmax = 0;

            double Q10 = Katy.DolnaQ1P;
            double Q20 = Katy.DolnaQ2P;

            if (left)
            {
                Q10 = Katy.DolnaQ1L;
                Q20 = Katy.DolnaQ2L;
            }

            if (Katy.PodparciePosladki == 2)
            {
                // Q21 = 180 − leg angle − first lumbar angle; a leg angle of 90 with lumbar 0
                // gives 90.
                double Q21 = 180 - Q10 - Katy.LedzwiowaQ1;
                // Q20 is capped at 100, then the rules below move near-extreme pairs onto fixed
                // pairs. They run in sequence, so each later rule sees earlier changes. (5, 20)
                // becomes (10, 30) and stays there. (175, 12) passes the 140 and 150 rules
                // unchanged, becomes (160, 15), then fails the 170 test.
                if (Q20 > 100)
                    Q20 = 100;
                if (Q21 < 10 && Q20 < 30)
                {
                    Q21 = 10;
                    Q20 = 30;
                }
                if (Q21 < 20 && Q20 < 15)
                {
                    Q21 = 20;
                    Q20 = 15;
                }
                if (Q21 < 30 && Q20 < 10)
                {
                    Q21 = 30;
                    Q20 = 10;
                }
                if (Q21 > 140 && Q20 < 5)
                {
                    Q21 = 140;
                    Q20 = 50;
                }
                if (Q21 > 150 && Q20 < 10)
                {
                    Q21 = 150;
                    Q20 = 10;
                }
                if (Q21 > 160 && Q20 < 15)
                {
                    Q21 = 160;
                    Q20 = 15;
                }
                if (Q21 > 170 && Q20 < 20)
                {
                    Q21 = 170;
                    Q20 = 20;
                }
                // Worked case, Q21 = 90 and Q20 = 30: −0.9 + 2 × 1.5 − 1 − 0.1 − 0.375 = 0.625. A
                // female at 35 then gets 0.746 × 6000 × 0.625 ≈ 2800.
                NKKmax = pM1 * 6000 * (-0.90 + 2 * (sin(Q21) + sin(Q20)) - sin2(Q21) - 0.2 * sin(Q21) * sin(Q20) - 1.5 * sin2(Q20));
                return NKKmax;
            }
            else
            {
                // Only the upper end is capped. Q10 = 0 gives 1.7 × 5000 × factor and Q10 = 60
                // gives 1 × 5000 × factor, since cos(90) is 0. For a female at 35 that is about
                // 6344 and 3732.
                if (Q10 > 60)
                    Q10 = 60;
                NKKmax = pM1 * 5000 * (1 + 0.7 * cos(1.5 * Q10));
                return NKKmax;
            }
        }


        public float MaxNaciskKonczynyDolnejL
        {
            get
            {
                return (float)CalculateMaxNaciskKonczynyDolnej(true);
            }
        }

        public float MaxNaciskKonczynyDolnejP
        {
            get
            {
                return (float)CalculateMaxNaciskKonczynyDolnej(false);
            }
        }

        /// <summary>
        /// Left pressure ratio against the float maximum. It is neither floored nor capped, so it
        /// passes straight into the lower-limb sums.
        /// </summary>
        public double RFNaciskKonczynyDolnejL
        {
            get
            {
                double result = Sily.NaciskKonczynyDolnejL / MaxNaciskKonczynyDolnejL;

                return result;
            }
        }

        public double RFNaciskKonczynyDolnejP
        {
            get
            {
                double result = Sily.NaciskKonczynyDolnejP / MaxNaciskKonczynyDolnejP;

                return result;
            }
        }

        /// <summary>
        /// Support term for the lower-limb sums, where later checks overwrite earlier ones. With
        /// PodparciePlecy 1, CzteryKonczyny 2 and TrzyGornaLewa 2, the value is first 0.2 and then
        /// 0.3. Flag combinations that match no check stay 0.
        /// </summary>
        public double CalculateHorizontalLeg()
        {
            bool MKDS = false;
            double RF_Podparcie_mikuzD = 0;
            if (Katy.PodparciePlecy == 1 && Katy.CzteryKonczyny == 2)
                RF_Podparcie_mikuzD = 0.2;
            if (Katy.PodparciePlecy == 2 && Katy.CzteryKonczyny == 2)
                RF_Podparcie_mikuzD = 0.1;
            if (Katy.TrzyGornaLewa == 2 || Katy.TrzyGornaPrawa == 2)
                MKDS = true;
            if (Katy.PodparciePlecy == 2 & MKDS)
                RF_Podparcie_mikuzD = 0.1;
            if (Katy.PodparciePlecy == 1 & MKDS)
                RF_Podparcie_mikuzD = 0.3;
            return RF_Podparcie_mikuzD;
        }

        /// <summary>
        /// Relative load on the left leg with no cap. With RodzajSily 2 the stored relative load is
        /// returned directly. Seated, it is the pressure ratio plus 0.04. Otherwise it is stance
        /// load plus pressure ratio plus support.
        /// </summary>
        public double WzglednaKonczynaDolnaLS
        {
            get
            {
                if (Sily.RodzajSily == 2)
                    return Sily.WzglednaDolnaL;
                double WORD4;
                // Seated branch: the pressure ratio plus a fixed 0.04.
                if (Katy.PodparciePosladki == 2)
                    WORD4 = RFNaciskKonczynyDolnejL + 0.04f;
                else
                {

                    double pM1 = CalculateAgHand(true);

                    double p6_1 = Katy.DolnaQ1L;
                    double p6_2 = Katy.DolnaQ2L;

                    double PK = Sily.PchanieP;
                    double PD = Sily.PodnoszenieP;
                    double PRD = Sily.PodnoszenieRamieP;

                    double PKL = Sily.PchanieL;
                    double PDL = Sily.PodnoszenieL;
                    double PRDL = Sily.PodnoszenieRamieL;
                    double p7_1 = Katy.LedzwiowaQ1;
                    double RF_podparcie_mikuzD = CalculateHorizontalLeg();
                    // TS is half the root of the sum of squares of six forces from both sides.
                    // Four forces of 40 and two of 0 give √(0.25 × 6400) = 40.
                    double TS = Math.Sqrt(0.25 * (PKL * PKL + PDL * PDL + PK * PK + PD * PD + PRD * PRD + PRDL * PRDL));
                    // TSP equals the standing leg maximum at a leg angle of 60 degrees, that is,
                    // 5000 × the age factor.
                    double TSP = pM1 * 5000;
                    // Worked case, all angles 0 and TS = 40: 15 × (0.3 + 5) × (5 + 3.6) = 683.7.
                    // With a female age factor at 35, the stance share is 683.7 / 3732 ≈ 0.18.
                    double TSL = 15 * (0.3 * cos(p7_1) + 5.0 * sin(0.5 * p6_1) + 2.0 * sin(0.5 * p6_2) + 5) * (5.0 + 0.09 * TS);
                    // The three parts are added rather than root-summed, and the sum is not
                    // capped, so it can exceed 1.
                    WORD4 = TSL / TSP + Sily.NaciskKonczynyDolnejL / MaxNaciskKonczynyDolnejL + RF_podparcie_mikuzD;
                }
                return WORD4;
            }
        }

        /// <summary>
        /// Right-side counterpart of WzglednaKonczynaDolnaLS. It uses the right leg angles and
        /// pressure, with TS built from the four push and lift forces of both sides.
        /// </summary>
        public double WzglednaKonczynaDolnaPS
        {
            get
            {
                if (Sily.RodzajSily == 2)
                    return Sily.WzglednaDolnaP;
                double WORD4;
                if (Katy.PodparciePosladki == 2)
                    WORD4 = RFNaciskKonczynyDolnejP + 0.04f;
                else
                {

                    double pM1 = CalculateAgHand(true);


                    double p6_1 = Katy.DolnaQ1P;
                    double p6_2 = Katy.DolnaQ2P;

                    double PK = Sily.PchanieP;
                    double PD = Sily.PodnoszenieP;

                    double PKL = Sily.PchanieL;
                    double PDL = Sily.PodnoszenieL;

                    double p7_1 = Katy.LedzwiowaQ1;
                    double RF_podparcie_mikuzD = CalculateHorizontalLeg();
                    // With four terms under the root, four forces of 40 give TS = 40, the same as
                    // the left version when both arm-lift forces are 0.
                    double TS = Math.Sqrt(0.25 * (PKL * PKL + PDL * PDL + PK * PK + PD * PD));
                    double TSP = pM1 * 5000;
                    double TSL = 15 * (0.3 * cos(p7_1) + 5.0 * sin(0.5 * p6_1) + 2.0 * sin(0.5 * p6_2) + 5) * (5.0 + 0.09 * TS);

                    WORD4 = TSL / TSP + Sily.NaciskKonczynyDolnejP / MaxNaciskKonczynyDolnejP + RF_podparcie_mikuzD;
                }
                return WORD4;
            }
        }

        public int tLiczbaWystapien = 0;
        public int tLiczbaWystapienOpP = 0;
        public int tLiczbaWystapienOpG = 0;
        public int tLiczbaWystapienOp = 0;
        public int tLiczbaWystapienOg = 0;

        public float tRF = 0;
        public float tLacznyCzasTrwania = 0;
        public float tLiczbaPolaczonychCzynnosci = 0;
        public float WiekQ = (float)0.0;

        public Task()
        {
            Nazwa = "";
        }

        /// <summary>
        /// Builds a task from XML; Nazwa is set first, so a missing Nazwa element leaves the
        /// constructor's value in place.
        /// </summary>
        public Task(XElement xml)
        {
            Nazwa = "";
            FromXML(xml);
        }

        /// <summary>
        /// Tries the current culture, then with commas turned into dots, then with all separators
        /// turned into commas. In a comma-decimal culture "2.5" fails twice and parses as "2,5" on
        /// the third try. In a dot-decimal culture "2,5" parses on the second try. On total failure
        /// it returns false with f set to 0.
        /// </summary>
        bool FloatTryParse(string s, out float f)
        {
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true) return true;
            s = s.Replace(",", ".");
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true) return true;
            s = s.Replace(".", ",");
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true) return true;
            return false;
        }

        /// <summary>
        /// Reads known child elements by name, so their order in the file does not matter. A
        /// missing element keeps the field's current value, except the three limb flags, which
        /// default to 1. A present but unparsable value sets the field to 0, because TryParse
        /// writes 0 on failure. A null element returns at once.
        /// </summary>
        public void FromXML(XElement xml)
        {

            if (xml == null) return;
            XElement nazwa = xml.Element("Nazwa");
            if (nazwa != null) Nazwa = nazwa.Value;
            XElement katy = xml.Element("Katy");
            if (katy != null)
            {
                XElement elem = katy.Element("SzyjaQ1");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.SzyjaQ1);
                elem = katy.Element("SzyjaQ2");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.SzyjaQ2);
                elem = katy.Element("SzyjaQ3");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.SzyjaQ3);
                elem = katy.Element("GornaQ1L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ1L);
                elem = katy.Element("GornaQ1P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ1P);
                elem = katy.Element("GornaQ2L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ2L);
                elem = katy.Element("GornaQ2P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ2P);
                elem = katy.Element("GornaQ3L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ3L);
                elem = katy.Element("GornaQ3P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ3P);
                elem = katy.Element("GornaQ4L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ4L);
                elem = katy.Element("GornaQ4P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ4P);
                elem = katy.Element("GornaQ5L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ5L);
                elem = katy.Element("GornaQ5P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ5P);
                elem = katy.Element("GornaQ6L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ6L);
                elem = katy.Element("GornaQ6P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ6P);
                elem = katy.Element("GornaQ7L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ7L);
                elem = katy.Element("GornaQ7P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.GornaQ7P);
                elem = katy.Element("LedzwiowaQ1");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.LedzwiowaQ1);
                elem = katy.Element("LedzwiowaQ2");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.LedzwiowaQ2);
                elem = katy.Element("LedzwiowaQ3");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.LedzwiowaQ3);
                elem = katy.Element("DolnaQ1L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.DolnaQ1L);
                elem = katy.Element("DolnaQ1P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.DolnaQ1P);
                elem = katy.Element("DolnaQ2L");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.DolnaQ2L);
                elem = katy.Element("DolnaQ2P");
                if (elem != null) DoubleTryParse(elem.Value, out Katy.DolnaQ2P);
                elem = katy.Element("PodparcieGornaLewa");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PodparcieGornaLewa);
                elem = katy.Element("PodparcieGornaPrawa");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PodparcieGornaPrawa);
                elem = katy.Element("PodparciePlecy");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PodparciePlecy);
                elem = katy.Element("PodparciePosladki");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PodparciePosladki);
                elem = katy.Element("PozycjaCiala");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PozycjaCiala);
                elem = katy.Element("CzteryKonczyny");
                // Defaulting a missing flag to 1 matters because the formulas act only on the
                // value 2, so 1 leaves the related support term or multiplier off.
                if (elem != null) Int32.TryParse(elem.Value, out Katy.CzteryKonczyny);
                else Katy.CzteryKonczyny = 1;
                elem = katy.Element("TrzyGornaLewa");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.TrzyGornaLewa);
                else Katy.TrzyGornaLewa = 1;
                elem = katy.Element("TrzyGornaPrawa");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.TrzyGornaPrawa);
                else Katy.TrzyGornaPrawa = 1;
                elem = katy.Element("PrzyporzadkowanieOsX");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PrzyporzadkowanieOsX);
                elem = katy.Element("PrzyporzadkowanieOsY");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PrzyporzadkowanieOsY);
                elem = katy.Element("PrzyporzadkowanieOsZ");
                if (elem != null) Int32.TryParse(elem.Value, out Katy.PrzyporzadkowanieOsZ);
            }
            XElement sily = xml.Element("Sily");
            if (sily != null)
            {
                XElement elem = sily.Element("RodzajSily");
                if (elem != null) Int32.TryParse(elem.Value, out Sily.RodzajSily);
                elem = sily.Element("SciskRekiL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.SciskRekiL);
                elem = sily.Element("SciskRekiP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.SciskRekiP);
                elem = sily.Element("ChwytPalcowyL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.ChwytPalcowyL);
                elem = sily.Element("ChwytPalcowyP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.ChwytPalcowyP);
                elem = sily.Element("ChwytSzczypcowyL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.ChwytSzczypcowyL);
                elem = sily.Element("ChwytSzczypcowyP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.ChwytSzczypcowyP);
                elem = sily.Element("PchanieL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.PchanieL);
                elem = sily.Element("PchanieP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.PchanieP);
                elem = sily.Element("PodnoszenieL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.PodnoszenieL);
                elem = sily.Element("PodnoszenieP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.PodnoszenieP);
                elem = sily.Element("OdwracanieL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.OdwracanieL);
                elem = sily.Element("OdwracanieP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.OdwracanieP);
                elem = sily.Element("NawracanieL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.NawracanieL);
                elem = sily.Element("NawracanieP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.NawracanieP);
                elem = sily.Element("UtrzymywanieL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.UtrzymywanieL);
                elem = sily.Element("UtrzymywanieP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.UtrzymywanieP);
                elem = sily.Element("NaciskKonczynyDolnejL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.NaciskKonczynyDolnejL);
                elem = sily.Element("NaciskKonczynyDolnejP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.NaciskKonczynyDolnejP);
                elem = sily.Element("PodnoszenieRamieL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.PodnoszenieRamieL);
                elem = sily.Element("PodnoszenieRamieP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.PodnoszenieRamieP);
                elem = sily.Element("PchanieCialem");
                if (elem != null) Int32.TryParse(elem.Value, out Sily.PchanieCialem);
                elem = sily.Element("PodnoszenieCialem");
                if (elem != null) Int32.TryParse(elem.Value, out Sily.PodnoszenieCialem);
                // The Right and Left element names map to the unsuffixed and L-suffixed fields.
                // ToXML writes the same names, so a round trip keeps them paired.
                elem = sily.Element("BezPowiazaniazCiezaremRight");
                if (elem != null) Int32.TryParse(elem.Value, out Sily.BezPowiazaniazCiezarem);
                elem = sily.Element("BezPowiazaniazCiezaremLeft");
                if (elem != null) Int32.TryParse(elem.Value, out Sily.BezPowiazaniazCiezaremL);
                elem = sily.Element("WzglednaGornaL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.WzglednaGornaL);
                elem = sily.Element("WzglednaGornaP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.WzglednaGornaP);
                elem = sily.Element("WzglednaDolnaL");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.WzglednaDolnaL);
                elem = sily.Element("WzglednaDolnaP");
                if (elem != null) DoubleTryParse(elem.Value, out Sily.WzglednaDolnaP);
            }
        }

        /// <summary>
        /// Same three-step fallback as FloatTryParse, for doubles; every angle and force is read
        /// through it.
        /// </summary>
        bool DoubleTryParse(string s, out double f)
        {
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true) return true;
            s = s.Replace(",", ".");
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true) return true;
            s = s.Replace(".", ",");
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out f) == true) return true;
            return false;
        }

        /// <summary>
        /// Konwersja zadania na element XML
        /// </summary>
        /// <returns>Element XML z informacją o zadaniu</returns>
        public XElement ToXML()
        {
            // The root element carries the name both as an attribute and as a child; FromXML reads
            // only the child.
            XElement xml = new XElement("Czynnosc", new XAttribute("nazwa", Nazwa));
            xml.Add(new XElement("Nazwa", Nazwa));

            XElement katy = new XElement("Katy");
            XElement sily = new XElement("Sily");
            // XElement writes numeric values in XML format with a dot decimal separator,
            // independent of culture. DoubleTryParse also accepts that form in comma-decimal
            // cultures through its third step.
            sily.Add(new XElement("RodzajSily", Sily.RodzajSily));
            sily.Add(new XElement("SciskRekiL", Sily.SciskRekiL));
            sily.Add(new XElement("SciskRekiP", Sily.SciskRekiP));
            sily.Add(new XElement("ChwytPalcowyL", Sily.ChwytPalcowyL));
            sily.Add(new XElement("ChwytPalcowyP", Sily.ChwytPalcowyP));
            sily.Add(new XElement("ChwytSzczypcowyL", Sily.ChwytSzczypcowyL));
            sily.Add(new XElement("ChwytSzczypcowyP", Sily.ChwytSzczypcowyP));
            sily.Add(new XElement("PchanieL", Sily.PchanieL));
            sily.Add(new XElement("PchanieP", Sily.PchanieP));
            sily.Add(new XElement("PodnoszenieL", Sily.PodnoszenieL));
            sily.Add(new XElement("PodnoszenieP", Sily.PodnoszenieP));
            sily.Add(new XElement("OdwracanieL", Sily.OdwracanieL));
            sily.Add(new XElement("OdwracanieP", Sily.OdwracanieP));
            sily.Add(new XElement("NawracanieL", Sily.NawracanieL));
            sily.Add(new XElement("NawracanieP", Sily.NawracanieP));
            sily.Add(new XElement("UtrzymywanieL", Sily.UtrzymywanieL));
            sily.Add(new XElement("UtrzymywanieP", Sily.UtrzymywanieP));
            sily.Add(new XElement("NaciskKonczynyDolnejL", Sily.NaciskKonczynyDolnejL));
            sily.Add(new XElement("NaciskKonczynyDolnejP", Sily.NaciskKonczynyDolnejP));
            sily.Add(new XElement("PodnoszenieRamieL", Sily.PodnoszenieRamieL));
            sily.Add(new XElement("PodnoszenieRamieP", Sily.PodnoszenieRamieP));
            sily.Add(new XElement("PchanieCialem", Sily.PchanieCialem));
            sily.Add(new XElement("PodnoszenieCialem", Sily.PodnoszenieCialem));
            sily.Add(new XElement("BezPowiazaniazCiezaremRight", Sily.BezPowiazaniazCiezarem));
            sily.Add(new XElement("BezPowiazaniazCiezaremLeft", Sily.BezPowiazaniazCiezaremL));
            sily.Add(new XElement("WzglednaGornaL", Sily.WzglednaGornaL));
            sily.Add(new XElement("WzglednaGornaP", Sily.WzglednaGornaP));
            sily.Add(new XElement("WzglednaDolnaL", Sily.WzglednaDolnaL));
            sily.Add(new XElement("WzglednaDolnaP", Sily.WzglednaDolnaP));

            katy.Add(new XElement("SzyjaQ1", Katy.SzyjaQ1));
            katy.Add(new XElement("SzyjaQ2", Katy.SzyjaQ2));
            katy.Add(new XElement("SzyjaQ3", Katy.SzyjaQ3));
            katy.Add(new XElement("GornaQ1L", Katy.GornaQ1L));
            katy.Add(new XElement("GornaQ1P", Katy.GornaQ1P));
            katy.Add(new XElement("GornaQ2L", Katy.GornaQ2L));
            katy.Add(new XElement("GornaQ2P", Katy.GornaQ2P));
            katy.Add(new XElement("GornaQ3L", Katy.GornaQ3L));
            katy.Add(new XElement("GornaQ3P", Katy.GornaQ3P));
            katy.Add(new XElement("GornaQ4L", Katy.GornaQ4L));
            katy.Add(new XElement("GornaQ4P", Katy.GornaQ4P));
            katy.Add(new XElement("GornaQ5L", Katy.GornaQ5L));
            katy.Add(new XElement("GornaQ5P", Katy.GornaQ5P));
            katy.Add(new XElement("GornaQ6L", Katy.GornaQ6L));
            katy.Add(new XElement("GornaQ6P", Katy.GornaQ6P));
            katy.Add(new XElement("GornaQ7L", Katy.GornaQ7L));
            katy.Add(new XElement("GornaQ7P", Katy.GornaQ7P));
            katy.Add(new XElement("LedzwiowaQ1", Katy.LedzwiowaQ1));
            katy.Add(new XElement("LedzwiowaQ2", Katy.LedzwiowaQ2));
            katy.Add(new XElement("LedzwiowaQ3", Katy.LedzwiowaQ3));
            katy.Add(new XElement("DolnaQ1L", Katy.DolnaQ1L));
            katy.Add(new XElement("DolnaQ1P", Katy.DolnaQ1P));
            katy.Add(new XElement("DolnaQ2L", Katy.DolnaQ2L));
            katy.Add(new XElement("DolnaQ2P", Katy.DolnaQ2P));
            katy.Add(new XElement("PodparcieGornaLewa", Katy.PodparcieGornaLewa));
            katy.Add(new XElement("PodparcieGornaPrawa", Katy.PodparcieGornaPrawa));
            katy.Add(new XElement("PodparciePlecy", Katy.PodparciePlecy));
            katy.Add(new XElement("PodparciePosladki", Katy.PodparciePosladki));
            katy.Add(new XElement("PozycjaCiala", Katy.PozycjaCiala));

            katy.Add(new XElement("CzteryKonczyny", Katy.CzteryKonczyny));
            katy.Add(new XElement("TrzyGornaLewa", Katy.TrzyGornaLewa));
            katy.Add(new XElement("TrzyGornaPrawa", Katy.TrzyGornaPrawa));

            katy.Add(new XElement("PrzyporzadkowanieOsX", Katy.PrzyporzadkowanieOsX));
            katy.Add(new XElement("PrzyporzadkowanieOsY", Katy.PrzyporzadkowanieOsY));
            katy.Add(new XElement("PrzyporzadkowanieOsZ", Katy.PrzyporzadkowanieOsZ));



            // Katy is appended before Sily even though Sily was filled first. FromXML looks
            // elements up by name, so the order has no effect on reading.
            xml.Add(katy);
            xml.Add(sily);

            return xml;
        }

    }

}
