// Stand-in for MSHTML, Internet Explorer's HTML engine, which the mshtml interop wraps and which
// is not on this machine. It is a plain stand-in of the engine's document: only the members that
// the Editor calls, doing their work on the page's HTML text. One HTMLDocument plays the
// document, its root element, its body, its selection and the text range at the caret.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLElement body { get; }
        IHTMLSelectionObject selection { get; }
        object bgColor { get; set; }
        void write(params object[] psarray);
        void close();
        bool execCommand(string cmdID, bool showUI = false, object value = null);
        object queryCommandValue(string cmdID);
    }

    public interface IHTMLDocument3
    {
        IHTMLElement documentElement { get; }
    }

    public interface IHTMLElement
    {
        string innerHTML { get; set; }
        string innerText { get; set; }
        string outerHTML { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        void pasteHTML(string html);
    }

    public class HTMLDocument : IHTMLDocument2, IHTMLDocument3, IHTMLElement, IHTMLSelectionObject, IHTMLTxtRange
    {
        private static readonly Regex BodyTag = new Regex(@"<body(\s[^>]*)?>", RegexOptions.IgnoreCase);
        private static readonly Regex BgColor = new Regex(@"\sbgcolor\s*=\s*(""[^""]*""|'[^']*'|[^\s>]*)", RegexOptions.IgnoreCase);

        // The page is kept in three parts: up to and including <body>, the body's inner HTML,
        // and from </body> on.
        private string head = "<html><head></head><body>";
        private string inner = "";
        private string tail = "</body></html>";
        private string written = "";
        // The selection is a caret: an index into the body's inner HTML.
        private int caret;
        private readonly Dictionary<string, object> commands = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public IHTMLElement body { get { return this; } }

        public IHTMLElement documentElement { get { return this; } }

        public IHTMLSelectionObject selection { get { return this; } }

        public object bgColor
        {
            get
            {
                // A page that names no colour is white.
                Match color = BgColor.Match(BodyOpenTag());
                return color.Success ? color.Groups[1].Value.Trim('"', '\'') : "#ffffff";
            }
            set
            {
                string open = BodyOpenTag();
                string tag = BgColor.Replace(open, "");
                head = head.Substring(0, head.Length - open.Length) + tag.Insert(tag.Length - 1, " bgcolor=\"" + value + "\"");
            }
        }

        public void write(params object[] psarray)
        {
            written += string.Concat(psarray);
        }

        /// <summary>
        /// Ends the page written since the last close and splits it into its body and the rest; a
        /// page without a body becomes the body of an empty page.
        /// </summary>
        public void close()
        {
            string page = written;
            written = "";
            if (!BodyTag.IsMatch(page))
                page = "<html><head></head><body>" + page + "</body></html>";
            Match open = BodyTag.Match(page);
            int start = open.Index + open.Length;
            int end = page.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            if (end < start)
                end = page.Length;
            head = page.Substring(0, start);
            tail = page.Substring(end);
            innerHTML = page.Substring(start, end - start);
            commands.Clear();
        }

        /// <summary>
        /// Commands at a caret change no text: they set the font that the selection holds.
        /// </summary>
        public bool execCommand(string cmdID, bool showUI = false, object value = null)
        {
            commands[cmdID] = value;
            return true;
        }

        public object queryCommandValue(string cmdID)
        {
            object value;
            return commands.TryGetValue(cmdID, out value) ? value : null;
        }

        public string innerHTML
        {
            get { return inner; }
            set
            {
                inner = value ?? "";
                caret = 0;
            }
        }

        public string innerText
        {
            get { return WebUtility.HtmlDecode(Regex.Replace(inner, "<[^>]*>", "")); }
            set { innerHTML = WebUtility.HtmlEncode(value); }
        }

        public string outerHTML
        {
            get { return head + inner + tail; }
        }

        public object createRange()
        {
            return this;
        }

        /// <summary>
        /// Pastes at the caret, which then stands after what was pasted.
        /// </summary>
        public void pasteHTML(string html)
        {
            inner = inner.Insert(caret, html);
            caret += html.Length;
        }

        private string BodyOpenTag()
        {
            return head.Substring(head.LastIndexOf("<body", StringComparison.OrdinalIgnoreCase));
        }
    }
}
