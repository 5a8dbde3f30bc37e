public sealed partial class TextElement : Element
{
    /// <summary>
    /// The element's text, which can be read but not set here.
    /// </summary>
    public string Text { get => _text; }
}
