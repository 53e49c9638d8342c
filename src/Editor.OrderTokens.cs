/*
 * Inserts fixed placeholder tokens into the HTML document being edited, one public method per
 * token. Each method asks the document's current selection for a range and pastes a brace-wrapped
 * literal into it, replacing any selected content or landing at the caret. In every method the
 * pasted text is exactly the method's own name inside curly braces. The methods share only the
 * document field and keep no state between calls, so they may be called in any order and any
 * number of times.
 */
namespace BelneLio.TextControl {
    using mshtml;
    using System.Windows.Forms;

    public partial class Editor : UserControl, SearchableBrowser {

        /// <summary>
        /// Must refer to the loaded document before any method below runs. No method here assigns
        /// it, and each dereferences it without a null check, so calling one too early throws a
        /// NullReferenceException.
        /// </summary>
        private IHTMLDocument2 doc;

        /// <summary>
        /// Shows the pattern every method repeats: get the selection, turn it into a range, paste
        /// the token into that range.
        /// </summary>
        public void rMiejsceWydania() {
            // Declared dynamic because createRange returns an untyped COM object, so the pasteHTML
            // call is bound late, at run time.
            dynamic txtRange;
            // With a bare caret and no highlighted text, the range is empty, and the token is
            // inserted at the caret position.
            txtRange = doc.selection.createRange();
            // Whatever the range covers is replaced. Selecting "abc" and calling this leaves
            // "{rMiejsceWydania}" where "abc" was. Braces have no HTML meaning, so they survive
            // parsing as plain text.
            txtRange.pasteHTML("{rMiejsceWydania}");
        }

        public void rMiejsceZwrotu() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{rMiejsceZwrotu}");
        }

        public void rUwagi() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{rUwagi}");
        }

        /// <summary>
        /// The token is a string literal separate from the method name. Renaming the method would
        /// not change what gets pasted, and changing the literal alone would break the match with
        /// the name.
        /// </summary>
        public void WartoscRazemBrutto() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{WartoscRazemBrutto}");
        }

        public void rNr() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{rNr}");
        }

        public void linkPrzelewy24() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{linkPrzelewy24}");
        }

        /// <summary>
        /// The three QR methods differ only in the trailing digit of their token. Nothing here
        /// interprets that digit; each variant simply pastes its own distinct literal.
        /// </summary>
        public void QRKodPlatnosciSize1() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{QRKodPlatnosciSize1}");
        }

        public void QRKodPlatnosciSize2() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{QRKodPlatnosciSize2}");
        }

        public void QRKodPlatnosciSize3() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{QRKodPlatnosciSize3}");
        }

        /// <summary>
        /// Only the token text is pasted, not a link element. No anchor or href is built at this
        /// point.
        /// </summary>
        public void linkDotpay() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{linkDotpay}");
        }

        public void rDataWystawienia() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{rDataWystawienia}");
        }

        public void rDataZakonczenia() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{rDataZakonczenia}");
        }

        public void rDataWydruku() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{rDataWydruku}");
        }

        public void uNr() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{uNr}");
        }

        public void uDataWystawienia() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{uDataWystawienia}");
        }

        /// <summary>
        /// Although the name mentions a table, this inserts only the short brace token at the
        /// selection. No table markup is produced here.
        /// </summary>
        public void zTabelaTowaryStandard() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaTowaryStandard}");
        }

        public void zTabelaTowaryStandardBezRabatu() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaTowaryStandardBezRabatu}");
        }

        public void zTabelaTowaryStandardBezSymbolu() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaTowaryStandardBezSymbolu}");
        }

        public void zTabelaMaterialyStandard() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaMaterialyStandard}");
        }

        public void zTabelaMaterialyStandardBezRabatu() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaMaterialyStandardBezRabatu}");
        }

        public void zTabelaMaterialyStandardBezSymbolu() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaMaterialyStandardBezSymbolu}");
        }

        public void zTabelaRecepta() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaRecepta}");
        }

        /// <summary>
        /// Pasting into a range that lies inside existing markup, such as a table cell, puts the
        /// token inside that element. Where the token ends up follows the user's selection, not any
        /// fixed spot in the document.
        /// </summary>
        public void zTabelaVat() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaVat}");
        }

        public void zTabelaVatSzeroka() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaVatSzeroka}");
        }

        public void zTabelaHistoriaRozliczen() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTabelaHistoriaRozliczen}");
        }

        public void zZgloszenieKlienta() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zZgloszenieKlienta}");
        }

        public void zOpisSerwisu() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zOpisSerwisu}");
        }

        public void zStatusZlecenie() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zStatusZlecenie}");
        }

        /// <summary>
        /// This method and the one after it paste tokens whose text begins with the previous
        /// method's token. Anything that later looks for these tokens in the document needs to tell
        /// "{zStatusZlecenie}" apart from the longer variants by their full text, braces included.
        /// </summary>
        public void zStatusZlecenieNazwa() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zStatusZlecenieNazwa}");
        }

        public void zStatusZlecenieNazwaWlasna() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zStatusZlecenieNazwaWlasna}");
        }

        public void zTypZlecenie() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTypZlecenie}");
        }

        public void zTypZlecenieNazwa() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTypZlecenieNazwa}");
        }

        public void zTypZlecenieNazwaWlasna() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTypZlecenieNazwaWlasna}");
        }

        public void zPodTypZlecenie() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zPodTypZlecenie}");
        }

        public void zPodTypZlecenieNazwa() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zPodTypZlecenieNazwa}");
        }

        public void zPodTypZlecenieNazwaWlasna() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zPodTypZlecenieNazwaWlasna}");
        }

        public void zStanowisko() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zStanowisko}");
        }

        /// <summary>
        /// As with the other link tokens, the literal is inserted as text. The document gets no
        /// clickable element from this call.
        /// </summary>
        public void zLinkDoZleceniaNaWww() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zLinkDoZleceniaNaWww}");
        }

        public void zDataZamkniecia() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zDataZamkniecia}");
        }

        public void zUslugiNetto() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zUslugiNetto}");
        }

        public void zUslugiBrutto() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zUslugiBrutto}");
        }

        /// <summary>
        /// Like all the others, this call leaves the selection and undo handling to the browser's
        /// own range behaviour, and it returns nothing to the caller.
        /// </summary>
        public void zTowaryNetto() {
            dynamic txtRange;
            txtRange = doc.selection.createRange();
            txtRange.pasteHTML("{zTowaryNetto}");
        }
    }
}
