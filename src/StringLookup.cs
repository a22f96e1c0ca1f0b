/// <summary>
/// Stand-in for the program's hidden string table, which is not part of these sources: every id
/// answers string.Empty. Nothing is decoded and no text is put in its place, so every caller runs
/// with empty text.
/// </summary>
internal static class StringLookup
{
    public static string Get(int id)
    {
        return string.Empty;
    }

    public static string fo(int id)
    {
        return string.Empty;
    }
}
