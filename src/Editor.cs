/*
 * Inserts fixed placeholder tokens into the HTML document held in `doc`, at the user's current
 * selection. Every method here follows one pattern: it asks the document's selection for a text
 * range and pastes a literal brace-wrapped token into it, replacing any selected content. The
 * methods keep no state of their own. The only thing they share is `doc` and its live selection,
 * so the result depends on where the caret or selection is at the moment of the call. Each token
 * string matches its method name, but the two are separate literals, so renaming a method leaves
 * its token unchanged.
 */
using System.Windows.Forms;
using mshtml;
namespace BelneLio.TextControl
{
    public partial class Editor : UserControl, SearchableBrowser
    {
        /// <summary>
        /// The token carries no tags, so pasteHTML inserts it as plain text. Example: with "abc"
        /// selected inside "xabcx", this call leaves "x{rDataZwrotuOdbioru}x". With only a caret
        /// and no selection, the token is inserted at the caret and nothing is removed.
        /// </summary>
        public void rDataZwrotuOdbioru()
        {
            // The cast to IHTMLTxtRange expects a text selection or a bare caret. When an element
            // such as an image is selected as a control, MSHTML's createRange returns a control
            // range instead, and this cast then throws InvalidCastException.
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            // The range is used once and dropped. A new one is taken on every call, so the insert
            // follows whatever selection is current at that time rather than one from an earlier
            // call.
            oMarkup.pasteHTML("{rDataZwrotuOdbioru}");
        }
        public void rIloscDni()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rIloscDni}");
        }
        public void rCenaDzienNettoPo()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rCenaDzienNettoPo}");
        }
        /// <summary>
        /// Methods ending in Slownie are separate entry points from their counterparts without that
        /// suffix. Each pastes its own distinct token, and neither calls the other.
        /// </summary>
        public void rCenaDzienNettoPoSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rCenaDzienNettoPoSlownie}");
        }
        public void rCenaDzienBruttoPo()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rCenaDzienBruttoPo}");
        }
        public void rCenaDzienBruttoPoSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rCenaDzienBruttoPoSlownie}");
        }
        public void rRabat()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rRabat}");
        }
        public void rWartoscNettoPo()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscNettoPo}");
        }
        public void rWartoscNettoPoSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscNettoPoSlownie}");
        }
        public void rWartoscBruttoPo()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscBruttoPo}");
        }
        public void rWartoscBruttoPoSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscBruttoPoSlownie}");
        }
        /// <summary>
        /// rWartoscNettoPoRazem and rWartoscNettoPo paste different tokens. Nothing here computes a
        /// value for either; only the token text is written into the document.
        /// </summary>
        public void rWartoscNettoPoRazem()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscNettoPoRazem}");
        }
        public void rWartoscNettoPoRazemSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscNettoPoRazemSlownie}");
        }
        public void rWartoscBruttoPoRazem()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscBruttoPoRazem}");
        }
        public void rWartoscBruttoPoRazemSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rWartoscBruttoPoRazemSlownie}");
        }
        public void rZbiornikPojemnosc()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rZbiornikPojemnosc}");
        }
        public void rZbiornikStanPrzed()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rZbiornikStanPrzed}");
        }
        /// <summary>
        /// This method has an o prefix rather than r, and its token keeps that prefix, so the
        /// document receives {oAdresPracownika} exactly as written.
        /// </summary>
        public void oAdresPracownika()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{oAdresPracownika}");
        }
        /// <summary>
        /// rPw1 through rPw6 form a numbered run with one hard-coded literal each. Adding a seventh
        /// means writing a new method, because the number is not passed in as a parameter.
        /// </summary>
        public void rPw1()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rPw1}");
        }
        public void rPw2()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rPw2}");
        }
        public void rPw3()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rPw3}");
        }
        public void rPw4()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rPw4}");
        }
        public void rPw5()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rPw5}");
        }
        public void rPw6()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rPw6}");
        }
        public void rReprezentant()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rReprezentant}");
        }
        public void rUwagiUkryte()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rUwagiUkryte}");
        }
        public void rDoZaplaty()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rDoZaplaty}");
        }
        public void rDoZaplatySlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rDoZaplatySlownie}");
        }
        public void rZaliczka()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rZaliczka}");
        }
        public void rZaliczkaSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rZaliczkaSlownie}");
        }
        public void rKaucja()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rKaucja}");
        }
        public void rKaucjaSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rKaucjaSlownie}");
        }
        /// <summary>
        /// rLimitDzienny, rLimitDziennySlownie and rLimitDziennySuma each paste a different token,
        /// so a document can hold any mix of them, including repeats.
        /// </summary>
        public void rLimitDzienny()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rLimitDzienny}");
        }
        public void rLimitDziennySlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rLimitDziennySlownie}");
        }
        public void rLimitDziennySuma()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rLimitDziennySuma}");
        }
        /// <summary>
        /// The Start and Stop tokens are pasted independently. Nothing checks that both are
        /// present, or that they appear in any order within the document.
        /// </summary>
        public void rStanLicznikaStart()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rStanLicznikaStart}");
        }
        public void rStanLicznikaStop()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rStanLicznikaStop}");
        }
        public void rLimitDziennyCenaNetto()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rLimitDziennyCenaNetto}");
        }
        public void rLimitDziennyCenaNettoSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rLimitDziennyCenaNettoSlownie}");
        }
        public void rLimitDziennyCenaBrutto()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rLimitDziennyCenaBrutto}");
        }
        public void rLimitDziennyCenaBruttoSlownie()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rLimitDziennyCenaBruttoSlownie}");
        }
        /// <summary>
        /// As with the methods above, if the selection spans parts of several elements, all of it
        /// is replaced by this one token.
        /// </summary>
        public void rMiejsceWystawienia()
        {
            IHTMLTxtRange oMarkup = (IHTMLTxtRange)doc.selection.createRange();
            oMarkup.pasteHTML("{rMiejsceWystawienia}");
        }
    }
}
