/*
 * Gives each new editor a fresh MSHTML document in doc, suppressing missing-XML-comment warnings.
 */
#pragma warning disable 1591

using mshtml;
using System.Windows.Forms;

namespace BelneLio.TextControl
{
    partial class Editor
        : UserControl, SearchableBrowser
    {
        public Editor()
        {
            doc = new HTMLDocument();
        }
    }
}
#pragma warning restore 1591
