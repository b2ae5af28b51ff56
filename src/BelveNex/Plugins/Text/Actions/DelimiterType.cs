namespace BelveNex.Plugins.Text.Actions
{
    /// <summary>
    /// What separates the items of a text list; Other takes the delimiter the user types.
    /// </summary>
    public enum DelimiterType
    {
        NewLine,
        Comma,
        Semicolon,
        Tab,
        Space,
        Other
    }
}
