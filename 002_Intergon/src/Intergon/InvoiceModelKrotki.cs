/*
 * Holds data only, with public fields and no methods. Most fields are lists of TabeleWynikow
 * results, kept as sets of six per body region (neck, back and four limbs), beside matching
 * recommendation and assessment strings. Other code fills and reads these fields directly. The
 * static import lets IntergonForm's nested types, such as NazwyDoImage, be named without
 * qualification.
 */
using static Intergon.IntergonForm;
using System.Collections.Generic;

namespace Intergon
{
    public class InvoiceModelKrotki
    {
        /// <summary>
        /// Each list starts empty, so callers can Add to it at once without a null check. These
        /// Chron lists are separate objects from the same-named lists without the suffix further
        /// down.
        /// </summary>
        public List<TabeleWynikow> TCzynnoscGornaPrawaChron = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscGornaLewaChron = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscDolnaPrawaChron = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscDolnaLewaChron = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscSzyjaChron = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscPlecyChron = new List<TabeleWynikow>();
        public List<TabeleWynikow> TOperacja = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnosc = new List<TabeleWynikow>();
        public List<IntergonForm.NazwyDoImage> NazwaDoPrzeniesieniaImage = new List<NazwyDoImage>();
        /// <summary>
        /// These five strings start empty. The per-region strings below stay null until assigned,
        /// so code that joins or measures them must handle null.
        /// </summary>
        public string ObszarPodstawka = "";
        public string GlownaPodstawowaCzynnosc = "";
        public string TextRekomendacje = "";
        public string TextOcena = "";
        public string NazwaStanowiskaKrotki = "";
        public string TextRekomendacjeSzyja;
        public string TextRekomendacjePlecy;
        public string TextRekomendacjeGornaLewa;
        public string TextRekomendacjeGornaPrawa;
        public string TextRekomendacjeDolnaLewa;
        public string TextRekomendacjeDolnaPrawa;
        public string TextOcenaSzyja;
        public string TextOcenaPlecy;
        public string TextOcenaGornaLewa;
        public string TextOcenaGornaPrawa;
        public string TextOcenaDolnaLewa;
        public string TextOcenaDolnaPrawa;
        /// <summary>
        /// Stays 0 until set, so a zero here may mean the value was never filled in.
        /// </summary>
        public float WiekQQ;
        public string PlecQQ;
        public string QTextWlasny;
        /// <summary>
        /// The only member with accessors. Like the fields beside it, it defaults to null.
        /// </summary>
        public string Comments { get; set; }
        /// <summary>
        /// Each of the Glowna, Podstawowa and Czynnosc groups has one list for each of the same six
        /// regions.
        /// </summary>
        public List<TabeleWynikow> TGlownaGornaPrawa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TGlownaGornaLewa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TGlownaDolnaPrawa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TGlownaDolnaLewa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TGlownaSzyja = new List<TabeleWynikow>();
        public List<TabeleWynikow> TGlownaPlecy = new List<TabeleWynikow>();
        public List<TabeleWynikow> TPodstawowaGornaPrawa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TPodstawowaGornaLewa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TPodstawowaDolnaPrawa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TPodstawowaDolnaLewa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TPodstawowaSzyja = new List<TabeleWynikow>();
        public List<TabeleWynikow> TPodstawowaPlecy = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscGornaPrawa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscGornaLewa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscDolnaPrawa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscDolnaLewa = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscSzyja = new List<TabeleWynikow>();
        public List<TabeleWynikow> TCzynnoscPlecy = new List<TabeleWynikow>();
        /// <summary>
        /// Starts at Unselected. CzescCiala below has no initializer, so it holds whichever enum
        /// member has value zero.
        /// </summary>
        public CZESC_CIALA WybranaCzescCialaDzienPracy = CZESC_CIALA.Unselected;
        public CZESC_CIALA CzescCiala;

    }
}
