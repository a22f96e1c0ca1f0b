/*
 * Drives the main form end to end over the three phrases that TestPhrases.Fill puts into the
 * config: das Haus, der Baum and die Katze. Each test gets a fresh form that the constructor shows
 * and walks past the startup dialog. The tests then work the form through fields and handlers
 * looked up by name with Ui, and check both the config in memory and the file that
 * TestPhrases.Saved reads back. Ui.Pump is given a condition wherever the grid or the labels are
 * checked after a change. Dispose closes the form, deletes the data file and fails the test if any
 * other dialog turned up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Polyglot;
using Xunit;

/// <summary>
/// The main window as Launcher starts it: shown, through the trial dialog (Continue), over the
/// phrases in Config.Instance.
/// </summary>
public class MainWindowTests : IDisposable
{
    /// <summary>
    /// Filled before the form is built, because field initializers run in order and the form is
    /// expected to list these phrases when it opens.
    /// </summary>
    private readonly Config config = TestPhrases.Fill();
    private readonly MainForm form = new MainForm();
    private readonly DataGridView grid;
    private readonly TextBox search;
    /// <summary>
    /// Created in an initializer so it is in place before the constructor shows anything; Dispose
    /// asserts that it reports null.
    /// </summary>
    private readonly Func<string> strayDialog = Ui.CloseStrayDialogs();

    public MainWindowTests()
    {
        // Registered before Show, so the handler is waiting when the startup dialog opens; it
        // presses Continue.
        Func<string> seen = Ui.OnNextDialog(delegate (Form dialog) { Ui.Find<Button>(dialog, "continueButton").PerformClick(); });
        form.Show();
        Ui.Pump(delegate { return seen() != null; });
        // The name reported is that of the dialog the handler saw, which must be the startup
        // dialog and no other.
        Assert.Equal("StartupDialog", seen());
        grid = Ui.Field<DataGridView>(form, "resultDataGridView");
        search = Ui.Field<TextBox>(form, "searchTextBox");
        Ui.Pump(delegate { return grid.Rows.Count == 3; });
    }

    public void Dispose()
    {
        // A condition that is already true lets queued messages run once before the form is
        // closed.
        Ui.Pump(delegate { return true; });
        form.Close();
        form.Dispose();
        TestPhrases.DeleteDataFile();
        // Asserted last, so the form and the data file are cleaned up even when a stray dialog
        // fails the test.
        Assert.Null(strayDialog());
    }

    private string[] Rows()
    {
        // Reads each row's displayed text in the first column, which includes any markers the show
        // boxes add.
        return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].FormattedValue).ToArray();
    }

    private void ShowsRows(params string[] rows)
    {
        Ui.Pump(delegate { return Rows().SequenceEqual(rows); });
    }

    private string Count(string label)
    {
        return Ui.Find<Label>(form, label).Text;
    }

    /// <summary>
    /// Presses the mouse button on the row, as the grid reports it to the handlers.
    /// </summary>
    private void ClickRow(int row, MouseButtons button)
    {
        var cell = grid.GetCellDisplayRectangle(0, row, false);
        // The cell event gets a point inside the cell, and the grid event gets the same point in
        // grid coordinates taken from the cell's display rectangle, so both handlers see the same
        // row.
        Ui.Raise(form, "resultDataGridView_CellMouseDown", new DataGridViewCellMouseEventArgs(0, row, 5, 5, new MouseEventArgs(button, 1, 5, 5, 0)));
        Ui.Raise(form, "resultDataGridView_MouseDown", new MouseEventArgs(button, 1, cell.X + 5, cell.Y + 5, 0));
    }

    private static bool[] Saved(Func<Phrase, bool> flag)
    {
        // Flags come back in the saved order, so index 1 is der Baum.
        return TestPhrases.Saved().Phrases.Select(flag).ToArray();
    }

    private void ClickRowMenu(int row, int item)
    {
        ClickRow(row, MouseButtons.Right);
        // Items are picked by position: 1 deletes, 3 and 4 toggle printout and learn list, 8 and 9
        // toggle the tags noun and animal, so reordering the menu breaks these tests.
        Ui.Field<ContextMenuStrip>(form, "phraseContextMenuStrip").Items[item].PerformClick();
    }

    [Fact]
    public void StartsBehindTheTrialDialogWithTheWordsListedAndCounted()
    {
        Assert.Equal(new[] { "das Haus", "der Baum", "die Katze" }, Rows());
        Assert.NotNull(form.Icon);
        // From the test data: die Katze is the one untranslated phrase, das Haus and die Katze are
        // on the printout, and das Haus alone is on the learn list.
        Assert.Equal("3", Count("countTotalLabel"));
        Assert.Equal("1", Count("countUntranslatedLabel"));
        Assert.Equal("2", Count("countForPrintoutLabel"));
        Assert.Equal("1", Count("countOnLearnListLabel"));
    }

    [Fact]
    public void SearchFiltersWordsIgnoringCaseAndTheXButtonEmptiesIt()
    {
        // "HAU" still matches "das Haus", so the filter ignores case.
        search.Text = "HAU";
        ShowsRows("das Haus");
        Ui.Field<Button>(form, "emptyTheSearchStringButton").PerformClick();
        Assert.Equal(string.Empty, search.Text);
        ShowsRows("das Haus", "der Baum", "die Katze");
    }

    [Fact]
    public void TextCopiedElsewhereLandsInTheSearchBox()
    {
        Clipboard.SetText("baum");
        ShowsRows("der Baum");
        Assert.Equal("baum", search.Text);
    }

    [Fact]
    public void FilterButtonsAndTheTagComboPickTheRowsAndTheTagCount()
    {
        ClickRow(2, MouseButtons.Left);
        Ui.Field<RadioButton>(form, "selectAllForPrintoutRadioButton").Checked = true;
        ShowsRows("das Haus", "die Katze");
        Ui.Field<RadioButton>(form, "selectAllUntranslatedRadioButton").Checked = true;
        ShowsRows("die Katze");
        Ui.Field<RadioButton>(form, "selectAllFromLearnListRadioButton").Checked = true;
        ShowsRows("das Haus");
        // The combo starts on noun, which das Haus and der Baum carry; choosing animal leaves only
        // die Katze.
        Ui.Field<RadioButton>(form, "selectAllByTagRadioButton").Checked = true;
        ComboBox tags = Ui.Field<ComboBox>(form, "tagsComboBox");
        Assert.True(tags.Enabled);
        ShowsRows("das Haus", "der Baum");
        Assert.Equal("2", Count("countWithTagLabel"));
        tags.SelectedItem = "animal";
        ShowsRows("die Katze");
        Assert.Equal("1", Count("countWithTagLabel"));
        Ui.Field<RadioButton>(form, "selectAllEnabledRadioButton").Checked = true;
        ShowsRows("das Haus", "der Baum", "die Katze");
        Assert.False(tags.Enabled);
    }

    [Fact]
    public void ShowBoxesPutTheirMarkersBeforeEachWord()
    {
        foreach (string box in new[] { "showDateCheckBox", "showTimeCheckBox", "showLearnListCheckBox", "showPrintoutCheckBox" })
        {
            Ui.Field<CheckBox>(form, box).Checked = true;
        }
        DateTime changed = config.Phrases[0].ModificationDate;
        // Built from the phrase's own modification date with the short formats of the current
        // culture, so the expected text matches on any machine.
        string date = "<Дата: " + changed.ToShortDateString() + "> <Время: " + changed.ToShortTimeString() + ">";
        // Markers come in the order date, time, learn list, printout, then the word; das Haus is
        // on both lists.
        Ui.Pump(delegate { return Rows()[0] == date + " <Изучать> <Печатать> das Haus"; });
        Assert.StartsWith("<Дата: ", Rows()[1]);
        // der Baum is on neither list, so its last marker is the time.
        Assert.EndsWith("> der Baum", Rows()[1]);
    }

    [Fact]
    public void RowMenuTogglesPrintLearnAndTagsAndDeletesOnlyAfterYes()
    {
        Phrase tree = config.Phrases[1];
        ClickRowMenu(1, 3);
        Ui.Pump(delegate { return tree.Print; });
        ClickRowMenu(1, 4);
        Ui.Pump(delegate { return tree.Learn; });
        // Item 9 adds animal after noun, and item 8 then takes noun off again.
        ClickRowMenu(1, 9);
        Assert.Equal(new[] { "noun", "animal" }, tree.Tags);
        ClickRowMenu(1, 8);
        Assert.Equal(new[] { "animal" }, tree.Tags);
        // No keeps the phrase and the count stays at three; after Yes it is gone from the config,
        // the grid and the total.
        Func<string> no = Ui.Answer(DialogResult.No);
        ClickRowMenu(1, 1);
        Assert.Equal("MessageBoxForm", no());
        Assert.Equal(3, config.Phrases.Count);
        Ui.Answer(DialogResult.Yes);
        ClickRowMenu(1, 1);
        Assert.DoesNotContain(tree, config.Phrases);
        ShowsRows("das Haus", "die Katze");
        Assert.Equal("2", Count("countTotalLabel"));
    }

    [Fact]
    public void BulkButtonsPutTheListedRowsOnTheListsAndTakeEveryPhraseOff()
    {
        // Each bulk button asks for confirmation, so an answer is queued before every click.
        Ui.Answer(DialogResult.Yes);
        Ui.Field<Button>(form, "removeFromLearnListButton").PerformClick();
        Assert.All(config.Phrases, phrase => Assert.False(phrase.Learn));
        Assert.Equal(new[] { false, false, false }, Saved(phrase => phrase.Learn));
        search.Text = "Baum";
        ShowsRows("der Baum");
        Ui.Answer(DialogResult.Yes);
        Ui.Field<Button>(form, "addToLearnListButton").PerformClick();
        // With the search narrowed to der Baum, adding puts only that row on the list: false,
        // true, false.
        Assert.Equal(new[] { false, true, false }, Saved(phrase => phrase.Learn));
        Ui.Answer(DialogResult.Yes);
        Ui.Field<Button>(form, "addToPrintoutButton").PerformClick();
        Assert.Equal(new[] { false, true, false }, config.Phrases.Select(phrase => phrase.Learn));
        // das Haus and die Katze were already on the printout, so adding der Baum makes all three
        // true, while the learn flags stay as they were.
        Assert.Equal(new[] { true, true, true }, config.Phrases.Select(phrase => phrase.Print));
        Assert.Equal(new[] { true, true, true }, Saved(phrase => phrase.Print));
        // No leaves every printout flag set; Yes then clears all three, even though only der Baum
        // is listed.
        Ui.Answer(DialogResult.No);
        Ui.Field<Button>(form, "removeFromPrintoutButton").PerformClick();
        Assert.All(config.Phrases, phrase => Assert.True(phrase.Print));
        Ui.Answer(DialogResult.Yes);
        Ui.Field<Button>(form, "removeFromPrintoutButton").PerformClick();
        Assert.All(config.Phrases, phrase => Assert.False(phrase.Print));
        Assert.Equal(new[] { false, false, false }, Saved(phrase => phrase.Print));
        // In the end nothing is on the printout and der Baum alone is on the learn list.
        Ui.Pump(delegate { return Count("countForPrintoutLabel") == "0" && Count("countOnLearnListLabel") == "1"; });
    }

    [Fact]
    public void AddTakesTheSearchWordThroughTheEditDialogAndKeepsItOnlyOnOk()
    {
        // The padded text is expected to reach the edit dialog trimmed to "der Hund".
        search.Text = "  der Hund ";
        Func<string> cancelled = Ui.OnNextDialog(delegate (Form dialog) { Ui.Find<Button>(dialog, "cancelButton").PerformClick(); });
        Ui.Field<Button>(form, "addPhraseButton").PerformClick();
        Assert.Equal("EditPhraseForm", cancelled());
        Assert.Equal(3, config.Phrases.Count);
        Ui.OnNextDialog(delegate (Form dialog)
        {
            Assert.Equal("der Hund", Ui.Find<TextBox>(dialog, "wordTextBox").Text);
            Ui.Find<TextBox>(dialog, "translationTextBox").Text = "the dog";
            Ui.Find<Button>(dialog, "okButton").PerformClick();
        });
        Ui.Field<Button>(form, "addPhraseButton").PerformClick();
        // The new phrase is appended after the three existing ones and saved, and the search text
        // still filters the grid down to it.
        Assert.Equal("the dog", config.Phrases[3].Translation);
        Assert.Equal("the dog", TestPhrases.Saved().Phrases[3].Translation);
        ShowsRows("der Hund");
        Assert.Equal("4", Count("countTotalLabel"));
    }

    [Fact]
    public void AddRefusesAnEmptyBoxAndATwentyFirstPhraseWithAMessage()
    {
        // Whitespace only counts as empty and is refused with a message box, which is answered OK.
        search.Text = "   ";
        Func<string> empty = Ui.Answer(DialogResult.OK);
        Ui.Field<Button>(form, "addPhraseButton").PerformClick();
        Assert.Equal("MessageBoxForm", empty());
        // Seventeen more phrases (i from 3 to 19) bring the list to twenty, so one more is refused
        // and the count stays at twenty.
        for (int i = 3; i < 20; i++)
        {
            config.Phrases.Add(TestPhrases.Make("word" + i, "", false, false));
        }
        search.Text = "one more";
        Func<string> full = Ui.Answer(DialogResult.OK);
        Ui.Field<Button>(form, "addPhraseButton").PerformClick();
        Assert.Equal("MessageBoxForm", full());
        Assert.Equal(20, config.Phrases.Count);
    }

    [Fact]
    public void LearningSessionAndTagManagerSaveTheirChangesAndAnEmptyLearnListShowsAMessage()
    {
        Ui.OnNextDialog(delegate (Form dialog)
        {
            // Queued inside the handler because marking the only phrase learned ends the session
            // with a message.
            Ui.Answer(DialogResult.OK);
            Ui.Find<Button>(dialog, "learnedButton").PerformClick();
        });
        Ui.Field<Button>(form, "startLearningButton").PerformClick();
        // das Haus was the only phrase on the learn list, so the saved file has none left on it.
        Assert.Equal(new[] { false, false, false }, Saved(phrase => phrase.Learn));
        Ui.OnNextDialog(delegate (Form dialog)
        {
            Ui.Find<ListBox>(dialog, "tagsListBox").SelectedItem = "noun";
            Ui.Find<Button>(dialog, "deleteTagButton").PerformClick();
            dialog.Close();
        });
        Ui.Field<Button>(form, "manageTagsButton").PerformClick();
        Assert.Equal(new[] { "animal" }, TestPhrases.Saved().Tags);
        Func<string> seen = Ui.Answer(DialogResult.OK);
        // With the learn list now empty, starting a session shows a message and not the learning
        // dialog.
        Ui.Field<Button>(form, "startLearningButton").PerformClick();
        Assert.Equal("MessageBoxForm", seen());
    }
}
