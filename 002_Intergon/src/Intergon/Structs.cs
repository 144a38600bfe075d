namespace Intergon
{
    /// <summary>
    /// Angles of the body parts of one task (degrees) and the codes of its position and supports.
    /// </summary>
    public struct BodyPostureAngels
    {
        public double SzyjaQ1, SzyjaQ2, SzyjaQ3;
        public double GornaQ1L, GornaQ1P, GornaQ2L, GornaQ2P, GornaQ3L, GornaQ3P, GornaQ4L, GornaQ4P,
            GornaQ5L, GornaQ5P, GornaQ6L, GornaQ6P, GornaQ7L, GornaQ7P;
        public double LedzwiowaQ1, LedzwiowaQ2, LedzwiowaQ3;
        public double DolnaQ1L, DolnaQ1P, DolnaQ2L, DolnaQ2P, DolnaQ3L, DolnaQ3P;
        public int PozycjaCiala;
        public int PodparcieGornaLewa, PodparcieGornaPrawa, PodparciePlecy, PodparciePosladki;
        public int CzteryKonczyny, TrzyGornaLewa, TrzyGornaPrawa;
        public int PrzyporzadkowanieOsX, PrzyporzadkowanieOsY, PrzyporzadkowanieOsZ;
    }

    /// <summary>
    /// Forces exerted in one task: nominal ones per limb and side (L, P) or relative ones.
    /// </summary>
    public struct Forces
    {
        public int RodzajSily;
        public double SciskRekiL, SciskRekiP, ChwytPalcowyL, ChwytPalcowyP, ChwytSzczypcowyL, ChwytSzczypcowyP,
            ChwytPalcamiL, ChwytPalcamiP, ChwytNarzedziaL, ChwytNarzedziaP,
            PchanieL, PchanieP, PodnoszenieL, PodnoszenieP, OdwracanieL, OdwracanieP, NawracanieL, NawracanieP,
            UtrzymywanieL, UtrzymywanieP, NaciskKonczynyDolnejL, NaciskKonczynyDolnejP, PodnoszenieRamieL, PodnoszenieRamieP,
            WzglednaGornaL, WzglednaGornaP, WzglednaDolnaL, WzglednaDolnaP;
        public int PchanieCialem, PodnoszenieCialem, BezPowiazaniazCiezarem, BezPowiazaniazCiezaremL;
    }

    /// <summary>
    /// Load indices of one operation for one body part.
    /// </summary>
    public struct WskaznikiObciazenia
    {
        public float tML;
    }
}
