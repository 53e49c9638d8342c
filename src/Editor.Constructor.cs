#pragma warning disable 1591

using System.Windows.Forms;

namespace BelneLio.TextControl
{
    partial class Editor
        : UserControl, SearchableBrowser
    {
    }
}
#pragma warning restore 1591
