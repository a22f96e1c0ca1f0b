using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Polyglot;

/// <summary>
/// Test data: a fresh Config.Instance with three phrases and two tags.
/// </summary>
internal static class TestPhrases
{
    /// <summary>
    /// The data file that Config.Save writes beside the running program, here the test host.
    /// </summary>
    public static readonly string DataFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AccelerationatorVistaConfig.dat");

    public static void DeleteDataFile()
    {
        File.Delete(DataFile);
    }

    /// <summary>
    /// The phrases and tags as the next start would load them from the data file.
    /// </summary>
    public static Config Saved()
    {
        Config current = Config.Instance;
        Config.Instance = new Config();
        try
        {
            Config.Load();
            return Config.Instance;
        }
        finally
        {
            Config.Instance = current;
        }
    }

    public static Phrase Make(string word, string translation, bool print, bool learn, params string[] tags)
    {
        Phrase phrase = new Phrase();
        phrase.Word = word;
        phrase.Translation = translation;
        phrase.Print = print;
        phrase.Learn = learn;
        phrase.Tags.AddRange(tags);
        return phrase;
    }

    public static Bitmap Picture(Color color)
    {
        Bitmap picture = new Bitmap(6, 4);
        picture.SetPixel(2, 1, color);
        return picture;
    }

    /// <summary>
    /// das Haus (printout, learn list, noun, a picture), der Baum (noun), die Katze (untranslated,
    /// printout, animal).
    /// </summary>
    public static Config Fill()
    {
        Config.Instance = new Config();
        Config.Instance.Tags.AddRange(new string[] { "noun", "animal" });
        Phrase house = Make("das Haus", "the house", true, true, "noun");
        house.Transcription1 = Picture(Color.Red);
        Config.Instance.Phrases.Add(house);
        Config.Instance.Phrases.Add(Make("der Baum", "the tree", false, false, "noun"));
        Config.Instance.Phrases.Add(Make("die Katze", "", true, false, "animal"));
        return Config.Instance;
    }
}
