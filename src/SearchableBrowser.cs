namespace BelneLio.TextControl
{
    /// <summary>
    /// Marks a control that holds a browsable HTML document; every part of Editor implements it.
    /// </summary>
    public interface SearchableBrowser
    {
    }
}
