using System;
using System.Drawing;
using System.Windows.Forms;
using mshtml;

namespace BelneLio.TextControl
{
    public partial class Editor : UserControl, SearchableBrowser
    {
        /// <summary>
        /// The whole page: setting it loads a new page into the document.
        /// </summary>
        public string DocumentText
        {
            get { return ((IHTMLDocument3)doc).documentElement.outerHTML; }
            set
            {
                doc.write(value);
                doc.close();
            }
        }

        /// <summary>
        /// The whole page, as DocumentText; a null leaves the page as it is.
        /// </summary>
        public string Html
        {
            get { return DocumentText; }
            set
            {
                if (value != null)
                    DocumentText = value;
            }
        }

        /// <summary>
        /// The body's inner HTML; a null leaves the body as it is.
        /// </summary>
        public string BodyHtml
        {
            get { return doc.body.innerHTML; }
            set
            {
                if (value != null)
                    doc.body.innerHTML = value;
            }
        }

        /// <summary>
        /// The body's text; a null leaves the body as it is.
        /// </summary>
        public string BodyText
        {
            get { return doc.body.innerText; }
            set
            {
                if (value != null)
                    doc.body.innerText = value;
            }
        }

        public Color BodyBackgroundColor
        {
            get { return ColorTranslator.FromHtml(Convert.ToString(doc.bgColor)); }
            set { doc.bgColor = ColorTranslator.ToHtml(value); }
        }

        public Color EditorBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color EditorForeColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        /// <summary>
        /// The font name at the selection; a null leaves it as it is.
        /// </summary>
        public string FontName
        {
            get { return doc.queryCommandValue("FontName") as string; }
            set
            {
                if (value != null)
                    doc.execCommand("FontName", false, value);
            }
        }

        /// <summary>
        /// The font size at the selection, NA when it has no single size; NA sets none.
        /// </summary>
        public FontSize FontSize
        {
            get
            {
                object size = doc.queryCommandValue("FontSize");
                return size == null ? FontSize.NA : (FontSize)Convert.ToInt32(size);
            }
            set
            {
                if (value != FontSize.NA)
                    doc.execCommand("FontSize", false, (int)value);
            }
        }
    }
}
