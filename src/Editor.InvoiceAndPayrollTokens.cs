/*
 * Inserts fixed placeholder tokens into the editor's HTML document. Every public method here takes
 * the current selection from the doc field, turns it into a text range and pastes a brace-wrapped
 * literal such as {zRazemNetto} over it. The methods share no state beyond doc and need no call
 * order, but doc must already hold a loaded document with a selection. The tokens fall into groups
 * by first letter (z, f, p, w), and each method's token equals its own name except in zEmail.
 */
using System.Windows.Forms;
using mshtml;

namespace BelneLio.TextControl
{
    public partial class Editor : UserControl, SearchableBrowser
    {
        /// <summary>
        /// Replaces whatever the user has selected with the literal text {zTowaryBrutto}. If the
        /// selection is only a caret, nothing is removed and the token is inserted at the caret.
        /// </summary>
        public void zTowaryBrutto()
        {
            // createRange returns a plain object, which is cast here to a text range. If the user
            // has selected a control, such as an image, MSHTML returns a control range instead,
            // and this cast throws InvalidCastException.
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            // pasteHTML parses its argument as HTML, so the braces go in as ordinary text. For
            // example, a selected "abc" becomes exactly "{zTowaryBrutto}".
            txtRange.pasteHTML("{zTowaryBrutto}");
        }

        public void zRazemNetto()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zRazemNetto}");
        }

        public void zRazemBrutto()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zRazemBrutto}");
        }

        /// <summary>
        /// Only the pasted literal differs from zRazemBrutto. The closing brace comes right after
        /// the full name, so {zRazemBrutto} is not a prefix of {zRazemBruttoSlownie}.
        /// </summary>
        public void zRazemBruttoSlownie()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zRazemBruttoSlownie}");
        }

        public void zWystawil()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zWystawil}");
        }

        public void zProwadzacy()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zProwadzacy}");
        }

        public void zUwagi()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zUwagi}");
        }

        public void zUwagiUkryte()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zUwagiUkryte}");
        }

        public void zHistoriaSMS()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zHistoriaSMS}");
        }

        public void zLicznik()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zLicznik}");
        }

        /// <summary>
        /// The method name has no hyphen, but the pasted token has one, so the document receives
        /// {zE-mail} and not {zEmail}. Renaming either one changes what ends up in the text.
        /// </summary>
        public void zEmail()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zE-mail}");
        }

        /// <summary>
        /// zPw1 through zPw6 are six methods that differ only in the digit of the pasted token,
        /// {zPw1} to {zPw6}. A seventh token would need another method of the same shape.
        /// </summary>
        public void zPw1()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zPw1}");
        }

        public void zPw2()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zPw2}");
        }

        public void zPw3()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zPw3}");
        }

        public void zPw4()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zPw4}");
        }

        public void zPw5()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zPw5}");
        }

        public void zPw6()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{zPw6}");
        }

        /// <summary>
        /// The f-prefixed tokens start here. {fRazemBrutto} differs from {zRazemBrutto} only in its
        /// first letter, so the prefix letter is part of the token and must be kept.
        /// </summary>
        public void fRazemBrutto()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fRazemBrutto}");
        }

        public void fRazemBruttoSlownie()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fRazemBruttoSlownie}");
        }

        public void fFormaPlatnosci()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fFormaPlatnosci}");
        }

        public void fTerminZaplaty()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fTerminZaplaty}");
        }

        public void fUwagiZlecenie()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fUwagiZlecenie}");
        }

        public void fUwagi()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fUwagi}");
        }

        public void fGTU()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fGTU}");
        }

        public void fWystawil()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fWystawil}");
        }

        public void fOdebral()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fOdebral}");
        }

        public void fTytul()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fTytul}");
        }

        public void fNaPodstawie()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{fNaPodstawie}");
        }

        /// <summary>
        /// The p-prefixed tokens start here. pNaglowek1 and pNaglowek2 insert {pNaglowek1} and
        /// {pNaglowek2}, which differ only in the trailing digit.
        /// </summary>
        public void pNaglowek1()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{pNaglowek1}");
        }

        public void pNaglowek2()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{pNaglowek2}");
        }

        public void pPodmiotNazwa()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{pPodmiotNazwa}");
        }

        public void pPodmiotMiasto()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{pPodmiotMiasto}");
        }

        public void pPodmiotUlica()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{pPodmiotUlica}");
        }

        public void pPodmiotNip()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{pPodmiotNip}");
        }

        /// <summary>
        /// The w-prefixed tokens start here. wTabelaWyplata, wTabelaGodziny and wTabelaAkordy each
        /// paste only their brace-wrapped name as a short run of text, with no table markup.
        /// </summary>
        public void wTabelaWyplata()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wTabelaWyplata}");
        }

        public void wTabelaGodziny()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wTabelaGodziny}");
        }

        public void wTabelaAkordy()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wTabelaAkordy}");
        }

        public void wGodziny()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wGodziny}");
        }

        /// <summary>
        /// wGodziny, wGodziny100 and wGodziny200 paste three separate tokens. {wGodziny} is not a
        /// prefix of the other two because its closing brace follows the name directly.
        /// </summary>
        public void wGodziny100()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wGodziny100}");
        }

        public void wGodziny200()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wGodziny200}");
        }

        public void wGodzinySuma()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wGodzinySuma}");
        }

        public void wWyplata()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wWyplata}");
        }

        /// <summary>
        /// This is the last token of the set. Like every method here, it returns nothing and does
        /// not report whether the paste changed the document.
        /// </summary>
        public void wPracownik()
        {
            IHTMLTxtRange txtRange = (IHTMLTxtRange)doc.selection.createRange();
            txtRange.pasteHTML("{wPracownik}");
        }
    }
}
