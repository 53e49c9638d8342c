namespace BelneLio.TextControl
{
    /// <summary>
    /// The HTML font sizes One to Seven, and NA when the selection has no single size.
    /// </summary>
    public enum FontSize
    {
        NA = 0,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven
    }
}
