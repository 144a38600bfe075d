using System.Windows.Forms;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System.IO.Ports;
using System.Runtime.InteropServices.ComTypes;
using Table = DocumentFormat.OpenXml.Wordprocessing.Table;
using TableRow = DocumentFormat.OpenXml.Wordprocessing.TableRow;
using TableCell = DocumentFormat.OpenXml.Wordprocessing.TableCell;
using DocumentFormat.OpenXml.Wordprocessing;
namespace Quadalio
{
    /// <summary>
    /// Builds the model the report is printed from by reading static fields on QuadalioForm, so it
    /// reflects whatever the form last stored there.
    /// </summary>
    public static class InvoiceDocumentDataSource
    {
        /// <summary>
        /// Returns a new InvoiceModel on every call; nothing is cached, so calling it before the
        /// form fills its static fields gives a model with default or null values.
        /// </summary>
        public static InvoiceModel GetInvoiceDetails()
        {
            // Each region has operation, basic, task, protected task, recommendation and rating
            // fields; the six regions are neck, back, left and right upper, left and right lower,
            // and a new region needs an entry in every group.
            InvoiceModel d = new InvoiceModel()
            {
                TGlownaSzyja = QuadalioForm.DoPrzeniesieniaOperacjaGlownaSzyja,
                TGlownaPlecy = QuadalioForm.DoPrzeniesieniaOperacjaGlownaPlecy,
                TGlownaGornaLewa = QuadalioForm.DoPrzeniesieniaOperacjaGlownaGornaLewa,
                TGlownaGornaPrawa = QuadalioForm.DoPrzeniesieniaOperacjaGlownaGornaPrawa,
                TGlownaDolnaLewa = QuadalioForm.DoPrzeniesieniaOperacjaGlownaDolnaLewa,
                TGlownaDolnaPrawa = QuadalioForm.DoPrzeniesieniaOperacjaGlownaDolnaPrawa,
                TPodstawowaSzyja = QuadalioForm.DoPrzeniesieniaOperacjaPodstawowaSzyja,
                TPodstawowaPlecy = QuadalioForm.DoPrzeniesieniaOperacjaPodstawowaPlecy,
                TPodstawowaGornaLewa = QuadalioForm.DoPrzeniesieniaOperacjaPodstawowaGornaLewa,
                TPodstawowaGornaPrawa = QuadalioForm.DoPrzeniesieniaOperacjaPodstawowaGornaPrawa,
                TPodstawowaDolnaLewa = QuadalioForm.DoPrzeniesieniaOperacjaPodstawowaDolnaLewa,
                TPodstawowaDolnaPrawa = QuadalioForm.DoPrzeniesieniaOperacjaPodstawowaDolnaPrawa,
                TCzynnoscGornaPrawa = QuadalioForm.DoPrzeniesieniaCzynnoscGornaPrawa, //tczynnosci
                TCzynnoscGornaLewa = QuadalioForm.DoPrzeniesieniaCzynnoscGornaLewa,
                TCzynnoscDolnaPrawa = QuadalioForm.DoPrzeniesieniaCzynnoscDolnaPrawa,
                TCzynnoscDolnaLewa = QuadalioForm.DoPrzeniesieniaCzynnoscDolnaLewa,
                TCzynnoscSzyja = QuadalioForm.DoPrzeniesieniaCzynnoscSzyja,
                TCzynnoscPlecy = QuadalioForm.DoPrzeniesieniaCzynnoscPlecy,
                TextRekomendacjeSzyja = QuadalioForm.TextDoPrzeniesieniaSzyja,
                TextRekomendacjePlecy = QuadalioForm.TextDoPrzeniesieniaPlecy,
                TextRekomendacjeGornaLewa = QuadalioForm.TextDoPrzeniesieniaGornaLewa,
                TextRekomendacjeGornaPrawa = QuadalioForm.TextDoPrzeniesieniaGornaPrawa,
                TextRekomendacjeDolnaLewa = QuadalioForm.TextDoPrzeniesieniaDolnaLewa,
                TextRekomendacjeDolnaPrawa = QuadalioForm.TextDoPrzeniesieniaDolnaPrawa,
                TextOcenaSzyja = QuadalioForm.TextDoPrzeniesieniaOcenaSzyja,
                TextOcenaPlecy = QuadalioForm.TextDoPrzeniesieniaOcenaPlecy,
                TextOcenaGornaLewa = QuadalioForm.TextDoPrzeniesieniaOcenaGornaLewa,
                TextOcenaGornaPrawa = QuadalioForm.TextDoPrzeniesieniaOcenaGornaPrawa,
                TextOcenaDolnaLewa = QuadalioForm.TextDoPrzeniesieniaOcenaDolnaLewa,
                TextOcenaDolnaPrawa = QuadalioForm.TextDoPrzeniesieniaOcenaDolnaPrawa,


         TCzynnoscGornaPrawaChron = QuadalioForm.DoPrzeniesieniaCzynnoscGornaPrawaChron, //tczynnosci
 TCzynnoscGornaLewaChron = QuadalioForm.DoPrzeniesieniaCzynnoscGornaLewaChron,
 TCzynnoscDolnaPrawaChron = QuadalioForm.DoPrzeniesieniaCzynnoscDolnaPrawaChron,
 TCzynnoscDolnaLewaChron = QuadalioForm.DoPrzeniesieniaCzynnoscDolnaLewaChron,
 TCzynnoscSzyjaChron = QuadalioForm.DoPrzeniesieniaCzynnoscSzyjaChron,
 TCzynnoscPlecyChron = QuadalioForm.DoPrzeniesieniaCzynnoscPlecyChron,


WiekQQ = QuadalioForm.WiekQ,
PlecQQ = QuadalioForm.PlecQ,
NazwaDoPrzeniesieniaImage = QuadalioForm.DoPrzeniesieniaTabelaNazwyImage,
NazwaStanowiska = QuadalioForm.PrzenmLastFileName,
QTextWlasny = CPlikIntegron.textToQUEST,
Comments =  Placeholders.Paragraph()

};
            // Comments is the only value not copied from the form; QuestPDF fills it with
            // generated placeholder paragraph text, so it differs on each call.
            return d;
        }
    }
}
