/*
 * Builds report data models. A static factory fills a new InvoiceModelKrotki from static members
 * of IntergonForm and CPlikIntegron, copying each value as it stands at the moment of the call.
 * InvoiceModel is a separate plain container with no methods. It holds result tables,
 * recommendation and assessment texts, age, sex and image names. These are grouped by the suffixes
 * Szyja, Plecy, GornaLewa, GornaPrawa, DolnaLewa and DolnaPrawa.
 */
using DocumentFormat.OpenXml;
using static Intergon.IntergonForm;
using QuestPDF.Helpers;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Imaging;
using System.Xml.Schema;
using static Intergon.InvoiceDocumentDataSource;
using static System.Net.Mime.MediaTypeNames;
using Document = QuestPDF.Fluent.Document;


namespace Intergon;

/// <summary>
/// Builds the data model for the short report by reading static members of
/// IntergonForm. The values are whatever those statics hold at the moment of the call,
/// so the form must have filled them before the report is generated.
/// </summary>
public static class InvoiceDocumentDataSourceKrotki
{
    /// <summary>
    /// Takes no arguments and returns a new InvoiceModelKrotki on every call. Each text, table and
    /// identity field is assigned from the IntergonForm static with the matching suffix, for
    /// example TextOcenaPlecy from TextDoPrzeniesieniaOcenaPlecy. QTextWlasny is the one value
    /// taken from CPlikIntegron.textToQUEST instead.
    /// </summary>
    public static InvoiceModelKrotki GetInvoiceDetailsKrotki()
    {
        // Nothing here checks for null or empty values, so any static the form has not set passes
        // its default straight into the model. Comments comes from QuestPDF's
        // Placeholders.Paragraph, which produces random filler text, so two calls usually give
        // different Comments.
        return new InvoiceModelKrotki
        {
            TextRekomendacjeSzyja =IntergonForm.TextDoPrzeniesieniaSzyja,
            TextRekomendacjePlecy =IntergonForm.TextDoPrzeniesieniaPlecy,
            TextRekomendacjeGornaLewa =IntergonForm.TextDoPrzeniesieniaGornaLewa,
            TextRekomendacjeGornaPrawa =IntergonForm.TextDoPrzeniesieniaGornaPrawa,
            TextRekomendacjeDolnaLewa =IntergonForm.TextDoPrzeniesieniaDolnaLewa,
            TextRekomendacjeDolnaPrawa =IntergonForm.TextDoPrzeniesieniaDolnaPrawa,

            TPodstawowaSzyja =IntergonForm.DoPrzeniesieniaOperacjaPodstawowaSzyja,
            TPodstawowaPlecy =IntergonForm.DoPrzeniesieniaOperacjaPodstawowaPlecy,
            TPodstawowaGornaLewa =IntergonForm.DoPrzeniesieniaOperacjaPodstawowaGornaLewa,
            TPodstawowaGornaPrawa =IntergonForm.DoPrzeniesieniaOperacjaPodstawowaGornaPrawa,
            TPodstawowaDolnaLewa =IntergonForm.DoPrzeniesieniaOperacjaPodstawowaDolnaLewa,
            TPodstawowaDolnaPrawa =IntergonForm.DoPrzeniesieniaOperacjaPodstawowaDolnaPrawa,

            TextOcenaSzyja =IntergonForm.TextDoPrzeniesieniaOcenaSzyja,
            TextOcenaPlecy =IntergonForm.TextDoPrzeniesieniaOcenaPlecy,
            TextOcenaGornaLewa =IntergonForm.TextDoPrzeniesieniaOcenaGornaLewa,
            TextOcenaGornaPrawa =IntergonForm.TextDoPrzeniesieniaOcenaGornaPrawa,
            TextOcenaDolnaLewa =IntergonForm.TextDoPrzeniesieniaOcenaDolnaLewa,
            TextOcenaDolnaPrawa =IntergonForm.TextDoPrzeniesieniaOcenaDolnaPrawa,
            TCzynnoscGornaPrawaChron =IntergonForm.DoPrzeniesieniaCzynnoscGornaPrawaChron,
            TCzynnoscGornaLewaChron =IntergonForm.DoPrzeniesieniaCzynnoscGornaLewaChron,
            TCzynnoscDolnaPrawaChron =IntergonForm.DoPrzeniesieniaCzynnoscDolnaPrawaChron,
            TCzynnoscDolnaLewaChron =IntergonForm.DoPrzeniesieniaCzynnoscDolnaLewaChron,
            TCzynnoscSzyjaChron =IntergonForm.DoPrzeniesieniaCzynnoscSzyjaChron,
            TCzynnoscPlecyChron =IntergonForm.DoPrzeniesieniaCzynnoscPlecyChron,


            WiekQQ =IntergonForm.WiekQ,
            PlecQQ =IntergonForm.PlecQ,
            NazwaDoPrzeniesieniaImage =IntergonForm.DoPrzeniesieniaTabelaNazwyImage,

            NazwaStanowiskaKrotki =IntergonForm.PrzenmLastFileNameKrotki,

            QTextWlasny = CPlikIntegron.textToQUEST,
            Comments = Placeholders.Paragraph(),

        };
    }
}

/// <summary>
/// Every List field is initialised to an empty list, so code can call Add on it without a null
/// check. Most per-region strings start as null. The exceptions are TextRekomendacje, TextOcena,
/// ObszarPodstawka, GlownaPodstawowaCzynnosc and NazwaStanowiska, which start as empty strings, so
/// code that reads the per-region texts must allow for null.
/// </summary>
public class InvoiceModel
{
    /// <summary>
    /// Has no initialiser, so it holds the enum's zero value until it is assigned, and that value
    /// need not be Unselected.
    /// </summary>
    public CZESC_CIALA CzescCiala;
    /// <summary>
    /// Unlike CzescCiala, this starts explicitly at Unselected, so a check against Unselected tells
    /// whether it has been set.
    /// </summary>
    public CZESC_CIALA WybranaCzescCialaDzienPracy = CZESC_CIALA.Unselected;
    public List<TabeleWynikow> TGlownaGornaPrawa = new List<TabeleWynikow>();
    public List<TabeleWynikow> TGlownaGornaLewa = new List<TabeleWynikow>();
    public List<TabeleWynikow> TGlownaDolnaPrawa = new List<TabeleWynikow>();
    public List<TabeleWynikow> TGlownaDolnaLewa = new List<TabeleWynikow>();
    public List<TabeleWynikow> TGlownaSzyja = new List<TabeleWynikow>();
    public List<TabeleWynikow> TGlownaPlecy = new List<TabeleWynikow>();

    /// <summary>
    /// Holds one list per suffix, in the same six-suffix pattern as the TGlowna lists above. The
    /// TCzynnosc and TCzynnoscChron groups below follow the same pattern.
    /// </summary>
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

    public List<TabeleWynikow> TCzynnoscGornaPrawaChron = new List<TabeleWynikow>();
    public List<TabeleWynikow> TCzynnoscGornaLewaChron = new List<TabeleWynikow>();
    public List<TabeleWynikow> TCzynnoscDolnaPrawaChron = new List<TabeleWynikow>();
    public List<TabeleWynikow> TCzynnoscDolnaLewaChron = new List<TabeleWynikow>();
    public List<TabeleWynikow> TCzynnoscSzyjaChron = new List<TabeleWynikow>();
    public List<TabeleWynikow> TCzynnoscPlecyChron = new List<TabeleWynikow>();

    /// <summary>
    /// TOperacja and TCzynnosc carry no suffix and sit beside the per-region groups rather than
    /// inside them.
    /// </summary>
    public List<TabeleWynikow> TOperacja = new List<TabeleWynikow>();
    public List<TabeleWynikow> TCzynnosc = new List<TabeleWynikow>();

    public string ObszarPodstawka = "";

    public string GlownaPodstawowaCzynnosc = "";

    /// <summary>
    /// Only this combined text is initialised. The six suffixed recommendation texts below stay
    /// null until they are assigned.
    /// </summary>
    public string TextRekomendacje = "";
    public string TextRekomendacjeSzyja;
    public string TextRekomendacjePlecy;
    public string TextRekomendacjeGornaLewa;
    public string TextRekomendacjeGornaPrawa;
    public string TextRekomendacjeDolnaLewa;
    public string TextRekomendacjeDolnaPrawa;

    /// <summary>
    /// As with TextRekomendacje, only the combined assessment text starts empty, and the suffixed
    /// ones start as null.
    /// </summary>
    public string TextOcena = "";
    public string TextOcenaSzyja;
    public string TextOcenaPlecy;
    public string TextOcenaGornaLewa;
    public string TextOcenaGornaPrawa;
    public string TextOcenaDolnaLewa;
    public string TextOcenaDolnaPrawa;

    /// <summary>
    /// A float, so it reads as 0 until assigned. PlecQQ, by contrast, starts as null.
    /// </summary>
    public float WiekQQ;
    public string PlecQQ;

    public List<NazwyDoImage> NazwaDoPrzeniesieniaImage = new List<NazwyDoImage>();

    public string NazwaStanowiska = "";

    /// <summary>
    /// The only auto-property in the class and the only member marked nullable. Every other member
    /// is a public field.
    /// </summary>
    public string? Comments { get; set; }
    /// <summary>
    /// Has no initialiser, so it stays null until a caller assigns it.
    /// </summary>
    public string QTextWlasny;
}
