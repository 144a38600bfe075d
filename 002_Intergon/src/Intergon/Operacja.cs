/*
 * Represents a work operation made of a list of elements, read from and written to XML in the same
 * layout. FromXML takes the name and repetition count, then builds one ElementOperacji for each
 * child of ElementyOperacji. ToXML writes these back and also adds a nazwa attribute to the
 * operation and to each element. The code here never sets the remaining fields (the load
 * indicators for six body regions, the t-prefixed totals and the Task lists), so they stay at
 * zero, null or empty.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using GarsaVik;

namespace Intergon
{
    internal class Operacja
    {
        public string Nazwa;
        public string NazwaGlownej;
        public int LiczbaPowtorzen;
        public List<ElementOperacji> Elementy;
        
        public WskaznikiObciazenia wskaznikiSzyja;
        public WskaznikiObciazenia wskaznikiPlecy;
        public WskaznikiObciazenia wskaznikiGornaL;
        public WskaznikiObciazenia wskaznikiGornaP;
        public WskaznikiObciazenia wskaznikiDolnaL;
        public WskaznikiObciazenia wskaznikiDolnaP;

        public int LiczbaPowtorzenWGlownej;

        public int tLiczbaWystapien = 0;
        public float tRF = 0;
        public float tLacznyCzasTrwania = 0;
        public float tWzglednyCzasTrwania = 0;
        public float tML = 0;
        public float tCzasTrwaniaJednostkowy = 0;
        public float tCzasTrwaniaBezPowtorzen = 0;
        public float CzasTrwaniaDniaPracy = 0;

        public int log1 = 0;
        public int log2 = 0;
        public int lop1 = 0;
        public int lop2 = 0;

        public float TLop = 0;
        public float SPog = 0;
        public float SPop = 0;

        public Task mCzynnosc =null;

        public int tLiczbaWystapienOpG = 0;
        public int tLiczbaWystapienOpP = 0;

        public List<Task> czynnosciPosortowaneOpG = new List<Task>();
        public List<Task> czynnosciPosortowaneOg = new List<Task>();
        public List<Task> czynnosciPosortowaneOpP = new List<Task>();
        public List<Task> czynnosciPosortowaneOp = new List<Task>();

        public int tdLiczbaCzynnosciOperacji = 0;
        public float tMLPojedynczejOperacji = 0;

        public Operacja()
        {
            Nazwa = "";
            Elementy = new List<ElementOperacji>();
        }

        public Operacja(XElement xml)
        {
            Nazwa = "";
            Elementy = new List<ElementOperacji>();
            // Elementy must exist before this call, because FromXML appends to it.
            FromXML(xml);
        }
        public void FromXML(XElement xml)
        {
            if (xml == null) return;
            XElement xNazwa = xml.Element("Nazwa");
            if (xNazwa != null) Nazwa = xNazwa.Value;
            XElement xLiczbaPowtorzen = xml.Element("LiczbaPowtorzen");
            // Unparsable text sets the count to 0.
            if (xLiczbaPowtorzen != null) int.TryParse(xLiczbaPowtorzen.Value, out LiczbaPowtorzen);
            XElement xElementyOperacji = xml.Element("ElementyOperacji");
            if (xElementyOperacji != null)
            {
                // Every child is read, whatever its name, so the "Element" children that ToXML
                // writes load back here.
                foreach (XElement xElementOperacji in xElementyOperacji.Elements())
                    Elementy.Add(new ElementOperacji(xElementOperacji));
            }
        }
        public XElement ToXML()
        {
            // FromXML reads the name from the Nazwa child and ignores this attribute.
            XElement xOperacja = new XElement("Operacja",new XAttribute("nazwa", Nazwa));
            xOperacja.Add(new XElement("Nazwa", Nazwa));
            xOperacja.Add(new XElement("LiczbaPowtorzen", LiczbaPowtorzen));
            // An operation with no elements still gets an empty ElementyOperacji element.
            XElement xElementyOperacji = new XElement("ElementyOperacji");
            foreach(ElementOperacji eo in Elementy)
            {
                XElement xElementOperacji = new XElement("Element", new XAttribute("nazwa", eo.Nazwa));
                xElementOperacji.Add(new XElement("Nazwa", eo.Nazwa));
                xElementOperacji.Add(new XElement("LiczbaPowtorzen", eo.LiczbaPowtorzen));
                // XElement formats the float invariantly, for example 2.5 as "2.5";
                // FloatFromString's fallbacks let it read back under comma cultures.
                xElementOperacji.Add(new XElement("CzasTrwania", eo.CzasTrwania));
                xElementyOperacji.Add(xElementOperacji);
            }
            xOperacja.Add(xElementyOperacji);

            return xOperacja;
        }
    }
}
