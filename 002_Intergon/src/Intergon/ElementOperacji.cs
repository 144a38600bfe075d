/*
 * Reads one operation element (its name, repetition count and duration) from XML children, keeping
 * defaults for missing children. Durations go through FloatFromString, which retries the text with
 * dot and comma swapped when the current culture rejects it.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using GarsaVik;

namespace Intergon
{
    internal class ElementOperacji
    {
        public string Nazwa;
        public int LiczbaPowtorzen;
        public float CzasTrwania;

        public ElementOperacji()
        {
            Nazwa = "";
            LiczbaPowtorzen = 0;
            CzasTrwania = 0;
        }

        public ElementOperacji(XElement xml)
        {
            Nazwa = "";
            LiczbaPowtorzen = 0;
            CzasTrwania = 0;
            FromXML(xml);
        }
        public void FromXML(XElement xml)
        {
            // A null element leaves the fields at whatever they already hold.
            if (xml == null) return;
            XElement xNazwa = xml.Element("Nazwa");
            if (xNazwa != null) Nazwa = xNazwa.Value;
            XElement xLiczbaPowtorzen = xml.Element("LiczbaPowtorzen");
            // TryParse writes 0 to the field when the text is not an integer, so a bad value
            // overwrites any earlier count.
            if (xLiczbaPowtorzen != null) int.TryParse(xLiczbaPowtorzen.Value, out LiczbaPowtorzen);
            XElement xCzasTrwania = xml.Element("CzasTrwania");
            if (xCzasTrwania != null) FloatFromString(xCzasTrwania.Value, out CzasTrwania);
        }

        /// <summary>
        /// Tries the text as given, then with dots turned into commas, then with commas turned into
        /// dots, all under the current culture. For example, under a culture with a comma decimal
        /// separator, "2.5" fails first and "2,5" then yields 2.5.
        /// </summary>
        internal static float FloatFromString(string t, out float value)
        {
            string t2 = t;
            float ret = 0;
            float f;
            if (float.TryParse(t2, NumberStyles.Float, CultureInfo.CurrentCulture, out f)) ret = f;
            else
            {
                t2 = t.Replace(".", ",");
                if (float.TryParse(t2, NumberStyles.Float, CultureInfo.CurrentCulture, out f)) ret = f;
                else
                {
                    t2 = t.Replace(",", ".");
                    if (float.TryParse(t2, NumberStyles.Float, CultureInfo.CurrentCulture, out f)) ret = f;
                }
            }
            // When all three attempts fail, both the out value and the return value are 0.
            value = ret;
            return ret;
        }
    }
}
