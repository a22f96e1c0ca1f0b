/*
 * Checks that Config keeps its data through the data file and through XML, and how Load, Save and
 * ImportXml handle bad input. The tests share the static Config.Instance: TestPhrases.Fill puts a
 * filled config there and returns it, and Save and ExportXml write that instance. Each test resets
 * or replaces the instance before loading back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Polyglot;
using Xunit;

public class ConfigTests
{
    /// <summary>
    /// Expected contents from TestPhrases.Fill: two tags and three phrases. The first phrase has a
    /// red pixel at (2, 1) in its first picture and no second picture; the third is untranslated,
    /// printed and not on the learn list.
    /// </summary>
    private static void AssertSameAsFilled(Config loaded)
    {
        Assert.Equal(new[] { "noun", "animal" }, loaded.Tags);
        Assert.Equal(3, loaded.Phrases.Count);
        Phrase house = loaded.Phrases[0];
        Assert.Equal("das Haus", house.Word);
        Assert.Equal("the house", house.Translation);
        Assert.True(house.Print && house.Learn);
        Assert.Equal(new[] { "noun" }, house.Tags);
        Assert.Equal(Color.Red.ToArgb(), house.Transcription1.GetPixel(2, 1).ToArgb());
        Assert.Null(house.Transcription2);
        Phrase cat = loaded.Phrases[2];
        Assert.Equal(string.Empty, cat.Translation);
        Assert.True(cat.Print && !cat.Learn);
    }

    [Fact]
    public void DataFileKeepsPhrasesTagsAndPicturesAcrossARestart()
    {
        Config saved = TestPhrases.Fill();
        try
        {
            Config.Save();
            // A fresh Config is set first, so the asserts pass only if Load really read the file;
            // the UUID check shows that identities survive too.
            Config.Instance = new Config();
            Config.Load();
        }
        finally
        {
            TestPhrases.DeleteDataFile();
        }
        Assert.NotSame(saved, Config.Instance);
        AssertSameAsFilled(Config.Instance);
        Assert.Equal(saved.Phrases[1].UUID, Config.Instance.Phrases[1].UUID);
    }

    [Fact]
    public void XmlExportAndImportKeepWordsFlagsTagsDatesAndPictures()
    {
        Config exported = TestPhrases.Fill();
        DateTime changed = new DateTime(2026, 3, 4, 5, 6, 7);
        exported.Phrases[1].ModificationDate = changed;
        string path = Path.GetTempFileName();
        try
        {
            Config.ExportXml(path);
            Config.Instance = new Config();
            Config.ImportXml(path);
        }
        finally
        {
            File.Delete(path);
        }
        AssertSameAsFilled(Config.Instance);
        Assert.Equal(exported.Phrases[1].UUID, Config.Instance.Phrases[1].UUID);
        Assert.Equal(changed, Config.Instance.Phrases[1].ModificationDate);
        try
        {
            // A UUID of "x" must fail with a FormatException, and the assert after it shows that
            // the failed import left the earlier import in place.
            File.WriteAllText(path, "<Polyglot><Tags><Tag>verb</Tag></Tags><Phrases><Phrase UUID=\"x\"><Word>gehen</Word></Phrase></Phrases></Polyglot>");
            Assert.ThrowsAny<FormatException>(() => Config.ImportXml(path));
        }
        finally
        {
            File.Delete(path);
        }
        AssertSameAsFilled(Config.Instance);
    }

    [Fact]
    public void AnUnreadableDataFileIsNotLoadedAndAFailedSaveIsShown()
    {
        Config current = TestPhrases.Fill();
        try
        {
            File.WriteAllText(TestPhrases.DataFile, "not a data file");
            // A failed Load must leave the current Config.Instance as it was.
            Assert.ThrowsAny<Exception>(() => Config.Load());
            Assert.Same(current, Config.Instance);
            TestPhrases.DeleteDataFile();
            // A directory at the data file path makes Save fail, and Save is expected to report
            // this in a MessageBoxForm instead of throwing.
            Directory.CreateDirectory(TestPhrases.DataFile);
            Func<string> shown = Ui.Answer(DialogResult.OK);
            Config.Save();
            Assert.Equal("MessageBoxForm", shown());
        }
        finally
        {
            if (Directory.Exists(TestPhrases.DataFile))
            {
                Directory.Delete(TestPhrases.DataFile);
            }
            TestPhrases.DeleteDataFile();
            // Also removes a leftover .tmp file beside the data file, so no later test starts with
            // data from this one.
            File.Delete(TestPhrases.DataFile + ".tmp");
        }
    }

    [Fact]
    public void ImportTrimsAndDropsBlankTagsAndDefaultsWhatAPhraseLeavesOut()
    {
        string path = Path.GetTempFileName();
        try
        {
            File.WriteAllText(path, "<Polyglot><Tags><Tag> verb </Tag><Tag>  </Tag></Tags><Phrases>"
                + "<Phrase UUID=\"" + Guid.NewGuid() + "\" ModificationDate=\"" + DateTime.Now + "\" Print=\"True\">"
                + "<Word>gehen</Word></Phrase></Phrases></Polyglot>");
            Config.ImportXml(path);
        }
        finally
        {
            File.Delete(path);
        }
        Assert.Equal(new[] { "verb" }, Config.Instance.Tags);
        Phrase phrase = Config.Instance.Phrases[0];
        Assert.Equal(string.Empty, phrase.Translation);
        // Print is set to true here only as an attribute, yet import leaves it false, so the flag
        // is not read from that attribute.
        Assert.False(phrase.Print);
        Assert.False(phrase.Learn);
        Assert.Empty(phrase.Tags);
    }
}
