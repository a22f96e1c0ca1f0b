/*
 * Exports printout pages into a fresh temporary folder, which Dispose deletes with everything in
 * it, and reads back the table rows. One test drives the export dialog over the test phrases and
 * checks the rows under two settings. The other calls the writer directly on a single phrase to
 * check how text is encoded.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Polyglot;
using Xunit;

public class PrintoutTests : IDisposable
{
    /// <summary>
    /// The dashed cell that the expected rows use between the word side and the translation side.
    /// </summary>
    private const string Fold = "<td style=\"border:none;border-left:2px dashed black\"></td>";
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    private static string[] Rows(string page)
    {
        // "." does not match a line break, so each row is expected on a line of its own; group 1
        // holds the row's cells.
        return Regex.Matches(page, "<tr>(.*)</tr>").Cast<Match>().Select(match => match.Groups[1].Value).ToArray();
    }

    /// <summary>
    /// Clicks Export, closes the result dialog and returns the rows of the page it names.
    /// </summary>
    private static string[] Export(ExportForm form)
    {
        string shown = null;
        Func<string> seen = Ui.OnNextDialog(delegate (Form dialog)
        {
            shown = Ui.Find<Label>(dialog, "pathLabel").Text;
            // Setting DialogResult closes the dialog without waiting for anyone.
            dialog.DialogResult = DialogResult.Cancel;
        });
        Ui.Field<Button>(form, "exportButton").PerformClick();
        Assert.Equal("ResultDialog", seen());
        Assert.Equal(ResultDialog.PrintoutPath, shown);
        return Rows(File.ReadAllText(Path.Combine(ResultDialog.PrintoutPath, PhraseWriter.PageFileName)));
    }

    [Fact]
    public void ExportWritesThePrintoutPhrasesWithTheTickedCategoriesInEachFormat()
    {
        TestPhrases.Fill();
        Launcher.DataDirectory = Directory.CreateDirectory(folder).FullName;
        using (ExportForm form = new ExportForm())
        {
            form.Show();
            Assert.Equal(new[]
            {
                "<td>das Haus</td><td><img src=\"1_1.png\"></td><td></td><td></td>" + Fold + "<td>the house</td>",
                "<td>die Katze</td><td></td><td></td><td></td>" + Fold + "<td></td>"
            }, Export(form));
            using (Bitmap picture = new Bitmap(Path.Combine(ResultDialog.PrintoutPath, "1_1.png")))
            {
                // The image written for das Haus is checked against red at a single pixel.
                Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(2, 1).ToArgb());
            }
            Ui.Field<RadioButton>(form, "microsoftRadio").Checked = true;
            // With the Microsoft format and acquiredCheck3 unticked, each row has no fold cell and
            // one empty cell fewer.
            Ui.Field<CheckBox>(form, "acquiredCheck3").Checked = false;
            Assert.Equal(new[]
            {
                "<td>das Haus</td><td><img src=\"1_1.png\"></td><td></td><td>the house</td>",
                "<td>die Katze</td><td></td><td></td><td></td>"
            }, Export(form));
        }
        // After two exports the data folder holds exactly one subfolder.
        Assert.Single(Directory.GetDirectories(folder));
    }

    [Fact]
    public void WriterEncodesTextAndLeavesTheUntickedSideEmpty()
    {
        Phrases phrases = new Phrases();
        phrases.Add(TestPhrases.Make("Tür & <Tor>", "door", true, false));
        PhraseWriter writer = new PhraseWriter(phrases);
        writer.Format = PhraseWriter.OutputFormat.WordPerfect;
        // Only the word side is ticked, so the row holds the encoded word and the fold with
        // nothing after it.
        writer.AcquiredWord = true;
        writer.Write(folder);
        string page = File.ReadAllText(Path.Combine(folder, PhraseWriter.PageFileName));
        // ü is written as a numeric character reference, and &, < and > as named entities.
        Assert.Equal(new[] { "<td>T&#252;r &amp; &lt;Tor&gt;</td>" + Fold }, Rows(page));
    }
}
