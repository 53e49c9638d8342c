/*
 * Checks an Editor loaded with a page: each view returns that page, null assignments change
 * nothing, and token methods paste at the caret.
 */
using BelneLio.TextControl;
using Xunit;

namespace Plantillas.Tests
{
    public class EditorTests
    {
        private const string Page = "<html><head><title>T</title></head><body class=\"x\"><p>Hola &amp; adi&oacute;s</p></body></html>";

        [Fact]
        public void LoadedPageComesBackAndDesignerNullsLeaveIt()
        {
            Editor editor = new Editor();
            editor.DocumentText = Page;
            editor.BodyHtml = null;
            editor.BodyText = null;
            editor.Html = null;
            editor.FontName = null;
            Assert.Equal("<p>Hola &amp; adi&oacute;s</p>", editor.BodyHtml);
            // BodyText strips the tags and decodes entities, so &amp; becomes & and &oacute;
            // becomes ó.
            Assert.Equal("Hola & adiós", editor.BodyText);
            Assert.Equal(Page, editor.Html);
            Assert.Equal(Page, editor.DocumentText);
        }

        [Fact]
        public void TokensOfBothFormsArePastedInOrderAtTheCaret()
        {
            Editor editor = new Editor();
            editor.DocumentText = Page;
            editor.zEmail();
            editor.rMiejsceWydania();
            // Loading puts the caret at zero, so each paste lands after the one before it and all
            // of them before the body.
            Assert.Equal("{zE-mail}{rMiejsceWydania}<p>Hola &amp; adi&oacute;s</p>", editor.BodyHtml);
        }
    }
}
