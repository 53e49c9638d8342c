namespace BelneLio.TextControl {
    using Microsoft.CSharp.RuntimeBinder;
    using mshtml;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Editor : UserControl, SearchableBrowser {

        /// <summary>
        /// MSHTML document that every insert method writes into; each method reads doc.selection,
        /// so doc must be set before any of them runs or the call throws NullReferenceException.
        /// </summary>
        private IHTMLDocument2 doc;

        /// <summary>
        /// Each method below follows the same three steps: take the selection, create a range from
        /// it, and paste a fixed braced placeholder, so one new field means one new method of this
        /// shape.
        /// </summary>
        public void rMiejsceWydania() {
            dynamic RM3045rx;
            // The range comes from the live selection, so the placeholder lands wherever the caret
            // or highlighted text is at call time; a non-empty selection is replaced by the
            // placeholder rather than kept.
            RM3045rx = doc.selection.createRange();
            // pasteHTML is bound at run time through the dynamic range, so a misspelled member
            // name fails only when this runs, with a RuntimeBinderException rather than a compile
            // error.
            RM3045rx.pasteHTML("{rMiejsceWydania}");
        }

        public void rMiejsceZwrotu() {
            dynamic RM3047rx;
            RM3047rx = doc.selection.createRange();
            RM3047rx.pasteHTML("{rMiejsceZwrotu}");
        }

        public void rUwagi() {
            dynamic RM3051rx;
            RM3051rx = doc.selection.createRange();
            RM3051rx.pasteHTML("{rUwagi}");
        }

        public void WartoscRazemBrutto() {
            dynamic DR5047rx;
            DR5047rx = doc.selection.createRange();
            DR5047rx.pasteHTML("{WartoscRazemBrutto}");
        }

        public void rNr() {
            dynamic DR5051rx;
            DR5051rx = doc.selection.createRange();
            // The r, u and z prefixes are part of the token text itself, so rNr and uNr insert two
            // distinct fields even though both end in Nr.
            DR5051rx.pasteHTML("{rNr}");
        }

        public void linkPrzelewy24() {
            dynamic DR5056rx;
            DR5056rx = doc.selection.createRange();
            DR5056rx.pasteHTML("{linkPrzelewy24}");
        }

        public void QRKodPlatnosciSize1() {
            dynamic DR5057rx;
            DR5057rx = doc.selection.createRange();
            // The three QR methods differ only in the trailing Size digit, and each digit is a
            // separate token.
            DR5057rx.pasteHTML("{QRKodPlatnosciSize1}");
        }

        public void QRKodPlatnosciSize2() {
            dynamic DR5058rx;
            DR5058rx = doc.selection.createRange();
            DR5058rx.pasteHTML("{QRKodPlatnosciSize2}");
        }

        public void QRKodPlatnosciSize3() {
            dynamic DR5059rx;
            DR5059rx = doc.selection.createRange();
            DR5059rx.pasteHTML("{QRKodPlatnosciSize3}");
        }

        public void linkDotpay() {
            dynamic DR5061rx;
            DR5061rx = doc.selection.createRange();
            DR5061rx.pasteHTML("{linkDotpay}");
        }

        public void rDataWystawienia() {
            dynamic DR5067rx;
            DR5067rx = doc.selection.createRange();
            DR5067rx.pasteHTML("{rDataWystawienia}");
        }

        public void rDataZakonczenia() {
            dynamic DR5068rx;
            DR5068rx = doc.selection.createRange();
            DR5068rx.pasteHTML("{rDataZakonczenia}");
        }

        public void rDataWydruku() {
            dynamic DR5072rx;
            DR5072rx = doc.selection.createRange();
            DR5072rx.pasteHTML("{rDataWydruku}");
        }

        public void uNr() {
            dynamic DR5076rx;
            DR5076rx = doc.selection.createRange();
            DR5076rx.pasteHTML("{uNr}");
        }

        public void uDataWystawienia() {
            dynamic DR5077rx;
            DR5077rx = doc.selection.createRange();
            DR5077rx.pasteHTML("{uDataWystawienia}");
        }

        public void zTabelaTowaryStandard() {
            dynamic DR5079rx;
            DR5079rx = doc.selection.createRange();
            // Table placeholders are pasted as a single inline token like the simple fields, so
            // the editor inserts no table markup here; the table itself appears only when the
            // token is filled in.
            DR5079rx.pasteHTML("{zTabelaTowaryStandard}");
        }

        public void zTabelaTowaryStandardBezRabatu() {
            dynamic DR5081rx;
            DR5081rx = doc.selection.createRange();
            DR5081rx.pasteHTML("{zTabelaTowaryStandardBezRabatu}");
        }

        public void zTabelaTowaryStandardBezSymbolu() {
            dynamic DR5086rx;
            DR5086rx = doc.selection.createRange();
            DR5086rx.pasteHTML("{zTabelaTowaryStandardBezSymbolu}");
        }

        public void zTabelaMaterialyStandard() {
            dynamic DR5090rx;
            DR5090rx = doc.selection.createRange();
            DR5090rx.pasteHTML("{zTabelaMaterialyStandard}");
        }

        public void zTabelaMaterialyStandardBezRabatu() {
            dynamic DR5094rx;
            DR5094rx = doc.selection.createRange();
            DR5094rx.pasteHTML("{zTabelaMaterialyStandardBezRabatu}");
        }

        public void zTabelaMaterialyStandardBezSymbolu() {
            dynamic DR5099rx;
            DR5099rx = doc.selection.createRange();
            DR5099rx.pasteHTML("{zTabelaMaterialyStandardBezSymbolu}");
        }

        public void zTabelaRecepta() {
            dynamic DR5103rx;
            DR5103rx = doc.selection.createRange();
            DR5103rx.pasteHTML("{zTabelaRecepta}");
        }

        public void zTabelaVat() {
            dynamic DR5105rx;
            DR5105rx = doc.selection.createRange();
            DR5105rx.pasteHTML("{zTabelaVat}");
        }

        public void zTabelaVatSzeroka() {
            dynamic DR5106rx;
            DR5106rx = doc.selection.createRange();
            DR5106rx.pasteHTML("{zTabelaVatSzeroka}");
        }

        public void zTabelaHistoriaRozliczen() {
            dynamic DR5109rx;
            DR5109rx = doc.selection.createRange();
            DR5109rx.pasteHTML("{zTabelaHistoriaRozliczen}");
        }

        public void zZgloszenieKlienta() {
            dynamic DR5110rx;
            DR5110rx = doc.selection.createRange();
            DR5110rx.pasteHTML("{zZgloszenieKlienta}");
        }

        public void zOpisSerwisu() {
            dynamic DR5119rx;
            DR5119rx = doc.selection.createRange();
            DR5119rx.pasteHTML("{zOpisSerwisu}");
        }

        public void zStatusZlecenie() {
            dynamic DR5120rx;
            DR5120rx = doc.selection.createRange();
            // zStatusZlecenie, its Nazwa form and its NazwaWlasna form are three separate tokens,
            // and the same triple pattern repeats for zTypZlecenie and zPodTypZlecenie below.
            DR5120rx.pasteHTML("{zStatusZlecenie}");
        }

        public void zStatusZlecenieNazwa() {
            dynamic DR5122rx;
            DR5122rx = doc.selection.createRange();
            DR5122rx.pasteHTML("{zStatusZlecenieNazwa}");
        }

        public void zStatusZlecenieNazwaWlasna() {
            dynamic DR5124rx;
            DR5124rx = doc.selection.createRange();
            DR5124rx.pasteHTML("{zStatusZlecenieNazwaWlasna}");
        }

        public void zTypZlecenie() {
            dynamic DR5126rx;
            DR5126rx = doc.selection.createRange();
            DR5126rx.pasteHTML("{zTypZlecenie}");
        }

        public void zTypZlecenieNazwa() {
            dynamic DR5128rx;
            DR5128rx = doc.selection.createRange();
            DR5128rx.pasteHTML("{zTypZlecenieNazwa}");
        }

        public void zTypZlecenieNazwaWlasna() {
            dynamic DR5130rx;
            DR5130rx = doc.selection.createRange();
            DR5130rx.pasteHTML("{zTypZlecenieNazwaWlasna}");
        }

        public void zPodTypZlecenie() {
            dynamic DR5131rx;
            DR5131rx = doc.selection.createRange();
            DR5131rx.pasteHTML("{zPodTypZlecenie}");
        }

        public void zPodTypZlecenieNazwa() {
            dynamic DR5133rx;
            DR5133rx = doc.selection.createRange();
            DR5133rx.pasteHTML("{zPodTypZlecenieNazwa}");
        }

        public void zPodTypZlecenieNazwaWlasna() {
            dynamic DR5135rx;
            DR5135rx = doc.selection.createRange();
            DR5135rx.pasteHTML("{zPodTypZlecenieNazwaWlasna}");
        }

        public void zStanowisko() {
            dynamic DR5136rx;
            DR5136rx = doc.selection.createRange();
            DR5136rx.pasteHTML("{zStanowisko}");
        }

        public void zLinkDoZleceniaNaWww() {
            dynamic DR5137rx;
            DR5137rx = doc.selection.createRange();
            // pasteHTML treats its argument as HTML, so characters such as < or & placed in a
            // token string would be parsed as markup; the current tokens use only letters, digits
            // and braces.
            DR5137rx.pasteHTML("{zLinkDoZleceniaNaWww}");
        }

        public void zDataZamkniecia() {
            dynamic DR5138rx;
            DR5138rx = doc.selection.createRange();
            DR5138rx.pasteHTML("{zDataZamkniecia}");
        }

        public void zUslugiNetto() {
            dynamic DR5139rx;
            DR5139rx = doc.selection.createRange();
            DR5139rx.pasteHTML("{zUslugiNetto}");
        }

        public void zUslugiBrutto() {
            dynamic DR5140rx;
            DR5140rx = doc.selection.createRange();
            DR5140rx.pasteHTML("{zUslugiBrutto}");
        }

        public void zTowaryNetto() {
            dynamic DR5141rx;
            DR5141rx = doc.selection.createRange();
            DR5141rx.pasteHTML("{zTowaryNetto}");
        }
    }
}
