/*
 * Declares a parameterless void delegate type nested in the editor class.
 */
#pragma warning disable 1591
using System.Windows.Forms;

namespace BelneLio.TextControl
{
    partial class Editor
        : UserControl, SearchableBrowser
    {
        public delegate void TickDelegate();
    }
}
#pragma warning restore 1591
