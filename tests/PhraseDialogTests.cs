/*
 * Checks the edit, tag manager and learning dialogs on their own, each over the test phrases that
 * the config field loads afresh for every test, because xUnit makes a new instance per test. Each
 * test sets the phrase or session, shows the dialog, changes its controls and presses its buttons.
 * It then checks the phrases themselves: OK writes the controls back, and Cancel leaves everything
 * untouched, modification date included.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Polyglot;
using Xunit;

/// <summary>
/// The dialogs as MainForm drives them: Phrase set or StartSession called, the controls filled,
/// the buttons clicked; shown without ShowDialog, so nothing waits.
/// </summary>
public class PhraseDialogTests
{
    private readonly Config config = TestPhrases.Fill();

    private static EditPhraseForm ShowEditor(Phrase phrase)
    {
        EditPhraseForm form = new EditPhraseForm();
        // Set before Show, so the controls are filled from the phrase when the form loads.
        form.Phrase = phrase;
        form.Show();
        return form;
    }

    [Fact]
    public void EditWritesTheControlsBackIntoThePhraseOnOk()
    {
        Phrase house = config.Phrases[0];
        // Kept to check that the picture box shows this very bitmap object.
        Bitmap picture = house.Transcription1;
        DateTime before = DateTime.Now;
        using (EditPhraseForm form = ShowEditor(house))
        {
            Assert.Equal("das Haus", Ui.Find<TextBox>(form, "wordTextBox").Text);
            Assert.Same(picture, Ui.Find<PictureBox>(form, "transcription1PictureBox").Image);
            Ui.Find<TextBox>(form, "translationTextBox").Text = "the building";
            Ui.Find<CheckBox>(form, "printCheckBox").Checked = false;
            CheckedListBox tags = Ui.Find<CheckedListBox>(form, "tagsCheckedListBox");
            // The tag boxes follow the config's tag order, noun then animal; das Haus carries noun
            // only.
            Assert.Equal(new object[] { true, false }, new object[] { tags.GetItemChecked(0), tags.GetItemChecked(1) });
            tags.SetItemChecked(0, false);
            tags.SetItemChecked(1, true);
            // Clearing the picture must leave Transcription1 null once OK is pressed.
            Ui.Find<Button>(form, "clearTranscription1Button").PerformClick();
            Ui.Find<Button>(form, "okButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
        Assert.Equal("das Haus", house.Word);
        Assert.Equal("the building", house.Translation);
        Assert.False(house.Print);
        // Learn was not touched in the dialog, so it stays set.
        Assert.True(house.Learn);
        Assert.Equal(new[] { "animal" }, house.Tags);
        Assert.Null(house.Transcription1);
        // OK also stamps the modification date with the current time.
        Assert.True(house.ModificationDate >= before);
    }

    [Fact]
    public void CancelledEditLeavesThePhraseAsItWas()
    {
        Phrase tree = config.Phrases[1];
        DateTime changed = tree.ModificationDate;
        using (EditPhraseForm form = ShowEditor(tree))
        {
            Ui.Find<TextBox>(form, "wordTextBox").Text = "die Eiche";
            Ui.Find<CheckBox>(form, "learnCheckBox").Checked = true;
            Ui.Find<CheckedListBox>(form, "tagsCheckedListBox").SetItemChecked(1, true);
            Ui.Find<Button>(form, "cancelButton").PerformClick();
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
        }
        Assert.Equal("der Baum", tree.Word);
        Assert.False(tree.Learn);
        Assert.Equal(new[] { "noun" }, tree.Tags);
        // Cancel does not touch the date either.
        Assert.Equal(changed, tree.ModificationDate);
    }

    [Fact]
    public void TagManagerAddsTrimmedNewNamesAndDeletesATagEverywhere()
    {
        using (TagManagerForm form = new TagManagerForm())
        {
            form.Show();
            TextBox name = Ui.Find<TextBox>(form, "newTagTextBox");
            Button add = Ui.Find<Button>(form, "addTagButton");
            // The padded "verb" is added trimmed, the blank name is ignored and the existing
            // "noun" is not added again, which leaves three tags.
            foreach (string typed in new[] { "  verb ", "   ", "noun" })
            {
                name.Text = typed;
                add.PerformClick();
            }
            Assert.Equal(new[] { "noun", "animal", "verb" }, config.Tags);
            ListBox list = Ui.Find<ListBox>(form, "tagsListBox");
            Assert.Equal(3, list.Items.Count);
            list.SelectedItem = "noun";
            Ui.Find<Button>(form, "deleteTagButton").PerformClick();
            Assert.Equal(new[] { "animal", "verb" }, config.Tags);
            Assert.Equal(2, list.Items.Count);
        }
        // Deleting a tag removes it from every phrase as well as from the config's list, and die
        // Katze keeps animal.
        Assert.All(config.Phrases, phrase => Assert.DoesNotContain("noun", phrase.Tags));
        Assert.Equal(new[] { "animal" }, config.Phrases[2].Tags);
    }

    [Fact]
    public void LearningSessionTakesLearnedPhrasesOffTheListAndEndsAfterTheLast()
    {
        Phrases session = new Phrases();
        session.Add(config.Phrases[0]);
        session.Add(config.Phrases[2]);
        // die Katze is put on the learn list so the test can show that moving past it with Next
        // leaves the flag set.
        config.Phrases[2].Learn = true;
        using (LearnedPhrasesForm form = new LearnedPhrasesForm())
        {
            form.StartSession(session);
            form.Show();
            Label word = Ui.Find<Label>(form, "wordLabel");
            Label translation = Ui.Find<Label>(form, "translationLabel");
            Assert.Equal("das Haus", word.Text);
            Assert.NotNull(Ui.Find<PictureBox>(form, "transcription1PictureBox").Image);
            // The translation stays hidden until its button is pressed.
            Assert.Equal(string.Empty, translation.Text);
            Ui.Find<Button>(form, "showTranslationButton").PerformClick();
            Assert.Equal("the house", translation.Text);
            // Marking das Haus learned clears its flag and moves on to die Katze with the
            // translation hidden again; die Katze has no translation.
            Ui.Find<Button>(form, "learnedButton").PerformClick();
            Assert.Equal("die Katze", word.Text);
            Assert.Equal(string.Empty, translation.Text);
            Func<string> end = Ui.Answer(DialogResult.OK);
            // Next on the last phrase ends the session with a message and hides the form.
            Ui.Find<Button>(form, "nextButton").PerformClick();
            Assert.Equal("MessageBoxForm", end());
            Assert.False(form.Visible);
        }
        Assert.False(config.Phrases[0].Learn);
        Assert.True(config.Phrases[2].Learn);
    }
}
