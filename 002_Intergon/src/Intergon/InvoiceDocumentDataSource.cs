/*
 * Builds the data model for a QuestPDF report by gathering values that other code has left in
 * static members. Most values come from IntergonForm, the stand name comes from its
 * PrzenmLastFileName and the free text from CPlikIntegron.textToQUEST. Comments is filled with
 * generated placeholder text from QuestPDF's Placeholders helper, not with user data. Nothing here
 * validates or formats the values, so the order of calls matters: the form must store its results
 * before the report asks for the model.
 */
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
namespace Intergon
{
    /// <summary>
    /// Builds the model the report is printed from by reading static fields on IntergonForm, so it
    /// reflects whatever the form last stored there.
    /// </summary>
    public static class InvoiceDocumentDataSource
    {
        /// <summary>
        /// Every call creates a fresh model from the current static values, with no caching. To
        /// reflect later changes made on the form, call it again.
        /// </summary>
        public static InvoiceModel GetInvoiceDetails()
        {
            // Mapping is one to one by matching name endings. Each T... property takes the
            // DoPrzeniesienia... field with the same ending, TextRekomendacje... takes
            // TextDoPrzeniesienia..., and TextOcena... takes TextDoPrzeniesieniaOcena... A new
            // region or Chron field added on the form needs its own line here, or the model
            // property keeps its default.
            InvoiceModel d = new InvoiceModel()
            {
                TGlownaSzyja = IntergonForm.DoPrzeniesieniaOperacjaGlownaSzyja,
                TGlownaPlecy = IntergonForm.DoPrzeniesieniaOperacjaGlownaPlecy,
                TGlownaGornaLewa = IntergonForm.DoPrzeniesieniaOperacjaGlownaGornaLewa,
                TGlownaGornaPrawa = IntergonForm.DoPrzeniesieniaOperacjaGlownaGornaPrawa,
                TGlownaDolnaLewa = IntergonForm.DoPrzeniesieniaOperacjaGlownaDolnaLewa,
                TGlownaDolnaPrawa = IntergonForm.DoPrzeniesieniaOperacjaGlownaDolnaPrawa,
                TPodstawowaSzyja = IntergonForm.DoPrzeniesieniaOperacjaPodstawowaSzyja,
                TPodstawowaPlecy = IntergonForm.DoPrzeniesieniaOperacjaPodstawowaPlecy,
                TPodstawowaGornaLewa = IntergonForm.DoPrzeniesieniaOperacjaPodstawowaGornaLewa,
                TPodstawowaGornaPrawa = IntergonForm.DoPrzeniesieniaOperacjaPodstawowaGornaPrawa,
                TPodstawowaDolnaLewa = IntergonForm.DoPrzeniesieniaOperacjaPodstawowaDolnaLewa,
                TPodstawowaDolnaPrawa = IntergonForm.DoPrzeniesieniaOperacjaPodstawowaDolnaPrawa,
                TCzynnoscGornaPrawa = IntergonForm.DoPrzeniesieniaCzynnoscGornaPrawa, //tczynnosci
                TCzynnoscGornaLewa = IntergonForm.DoPrzeniesieniaCzynnoscGornaLewa,
                TCzynnoscDolnaPrawa = IntergonForm.DoPrzeniesieniaCzynnoscDolnaPrawa,
                TCzynnoscDolnaLewa = IntergonForm.DoPrzeniesieniaCzynnoscDolnaLewa,
                TCzynnoscSzyja = IntergonForm.DoPrzeniesieniaCzynnoscSzyja,
                TCzynnoscPlecy = IntergonForm.DoPrzeniesieniaCzynnoscPlecy,
                TextRekomendacjeSzyja = IntergonForm.TextDoPrzeniesieniaSzyja,
                TextRekomendacjePlecy = IntergonForm.TextDoPrzeniesieniaPlecy,
                TextRekomendacjeGornaLewa = IntergonForm.TextDoPrzeniesieniaGornaLewa,
                TextRekomendacjeGornaPrawa = IntergonForm.TextDoPrzeniesieniaGornaPrawa,
                TextRekomendacjeDolnaLewa = IntergonForm.TextDoPrzeniesieniaDolnaLewa,
                TextRekomendacjeDolnaPrawa = IntergonForm.TextDoPrzeniesieniaDolnaPrawa,
                TextOcenaSzyja = IntergonForm.TextDoPrzeniesieniaOcenaSzyja,
                TextOcenaPlecy = IntergonForm.TextDoPrzeniesieniaOcenaPlecy,
                TextOcenaGornaLewa = IntergonForm.TextDoPrzeniesieniaOcenaGornaLewa,
                TextOcenaGornaPrawa = IntergonForm.TextDoPrzeniesieniaOcenaGornaPrawa,
                TextOcenaDolnaLewa = IntergonForm.TextDoPrzeniesieniaOcenaDolnaLewa,
                TextOcenaDolnaPrawa = IntergonForm.TextDoPrzeniesieniaOcenaDolnaPrawa,


         TCzynnoscGornaPrawaChron = IntergonForm.DoPrzeniesieniaCzynnoscGornaPrawaChron, //tczynnosci
 TCzynnoscGornaLewaChron = IntergonForm.DoPrzeniesieniaCzynnoscGornaLewaChron,
 TCzynnoscDolnaPrawaChron = IntergonForm.DoPrzeniesieniaCzynnoscDolnaPrawaChron,
 TCzynnoscDolnaLewaChron = IntergonForm.DoPrzeniesieniaCzynnoscDolnaLewaChron,
 TCzynnoscSzyjaChron = IntergonForm.DoPrzeniesieniaCzynnoscSzyjaChron,
 TCzynnoscPlecyChron = IntergonForm.DoPrzeniesieniaCzynnoscPlecyChron,


WiekQQ = IntergonForm.WiekQ,
PlecQQ = IntergonForm.PlecQ,
NazwaDoPrzeniesieniaImage = IntergonForm.DoPrzeniesieniaTabelaNazwyImage,
NazwaStanowiska = IntergonForm.PrzenmLastFileName,
QTextWlasny = CPlikIntegron.textToQUEST,
Comments =  Placeholders.Paragraph()

};
            // Returned as is, so null or empty strings held by the form reach the report
            // unchanged.
            return d;
        }
    }
}
