/*
 * Checks that the statistics list, filled when the form is built and never shown, gives totals per
 * kind and then per tag in config order.
 */
using System.Linq;
using System.Windows.Forms;
using Polyglot;
using Xunit;

public class StatisticsTests
{
    [Fact]
    public void FiguresCountThePhrasesOfEachKindAndTag()
    {
        Config config = TestPhrases.Fill();
        // A tag that no phrase carries is listed with 0.
        config.Tags.Add("verb");
        using (StatisticsForm form = new StatisticsForm())
        {
            ListView figures = Ui.Find<ListView>(form, "figuresListView");
            string[] lines = figures.Items.Cast<ListViewItem>().Select(item => item.Text + " = " + item.SubItems[1].Text).ToArray();
            Assert.Equal(new[]
            {
                "Phrases in all = 3", "Translated = 2", "Untranslated = 1", "On the printout = 2",
                "On the learn list = 1", "Tag: noun = 2", "Tag: animal = 1", "Tag: verb = 0"
            }, lines);
        }
    }
}
