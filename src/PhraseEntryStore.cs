/// <summary>
/// The shared list of rows now shown in the result grid.
/// </summary>
internal static class PhraseEntryStore
{
    private static EntryList<Polyglot.PhraseEntry> entries = new EntryList<Polyglot.PhraseEntry>();

    public static EntryList<Polyglot.PhraseEntry> GetEntries()
    {
        return entries;
    }

    public static void SetEntries(EntryList<Polyglot.PhraseEntry> list)
    {
        entries = list;
    }
}
