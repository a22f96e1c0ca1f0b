/*
 * Runs a learning pass over a Phrases collection. StartSession stores the collection and shows the
 * first phrase, and each Learned or Next click moves the shared index forward through NextPhrase
 * until it passes the end. Learned also clears the Learn flag on the phrase object held by the
 * collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The learning session: one phrase at a time, its word and transcription pictures, with the
/// translation on request. "Learned" takes the phrase off the learn list, "Next" keeps it; after
/// the last phrase the session says so and closes.
/// </summary>
public sealed class LearnedPhrasesForm : Form
{
    private Label wordLabel;
    private PictureBox[] transcriptionPictures;
    private Label translationLabel;
    private Button showTranslationButton;
    private Button learnedButton;
    private Button nextButton;
    private Polyglot.Phrases phrases;
    /// <summary>
    /// Position in phrases of the phrase on screen; only StartSession and NextPhrase change it.
    /// </summary>
    private int index;

    public LearnedPhrasesForm()
    {
        this.InitializeComponent();
        this.Icon = AppIcons.GetIcon();
    }

    /// <summary>
    /// Starts the session on the given phrases, the first one shown.
    /// </summary>
    public void StartSession(Polyglot.Phrases phrases)
    {
        // phrases must hold at least one phrase, because ShowPhrase reads index 0 at once.
        this.phrases = phrases;
        this.index = 0;
        this.ShowPhrase();
    }

    private void ShowPhrase()
    {
        Polyglot.Phrase phrase = this.phrases[this.index];
        this.wordLabel.Text = phrase.Word;
        // Cleared for each phrase, so its translation stays hidden until Show translation is
        // clicked.
        this.translationLabel.Text = string.Empty;
        this.transcriptionPictures[0].Image = phrase.Transcription1;
        this.transcriptionPictures[1].Image = phrase.Transcription2;
        this.transcriptionPictures[2].Image = phrase.Transcription3;
    }

    private void OnShowTranslationClick(object sender, EventArgs e)
    {
        this.translationLabel.Text = this.phrases[this.index].Translation;
    }

    private void OnLearnedClick(object sender, EventArgs e)
    {
        this.phrases[this.index].Learn = false;
        this.NextPhrase();
    }

    private void OnNextClick(object sender, EventArgs e)
    {
        this.NextPhrase();
    }

    private void NextPhrase()
    {
        // Example: with 3 phrases the index goes 0, 1, 2. The third click makes it 3, which is not
        // below Count, so the message shows and the form closes.
        this.index++;
        if (this.index < this.phrases.Count)
        {
            this.ShowPhrase();
            return;
        }
        MessageBox.Show(this, "That was the last phrase on the learn list.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.Close();
    }

    private void InitializeComponent()
    {
        this.wordLabel = new Label();
        this.transcriptionPictures = new PictureBox[3];
        this.translationLabel = new Label();
        this.showTranslationButton = new Button();
        this.learnedButton = new Button();
        this.nextButton = new Button();
        base.SuspendLayout();
        this.wordLabel.Font = new Font(this.Font.FontFamily, 16f);
        this.wordLabel.Location = new Point(12, 12);
        this.wordLabel.Name = "wordLabel";
        this.wordLabel.Size = new Size(456, 32);
        this.wordLabel.TextAlign = ContentAlignment.MiddleCenter;
        base.Controls.Add(this.wordLabel);
        for (int index = 0; index < 3; index++)
        {
            PictureBox picture = new PictureBox();
            picture.Location = new Point(12 + index * 154, 52);
            picture.Name = "transcription" + (index + 1) + "PictureBox";
            picture.Size = new Size(148, 64);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            this.transcriptionPictures[index] = picture;
            base.Controls.Add(picture);
        }
        this.translationLabel.Font = new Font(this.Font.FontFamily, 12f);
        this.translationLabel.Location = new Point(12, 124);
        this.translationLabel.Name = "translationLabel";
        this.translationLabel.Size = new Size(456, 28);
        this.translationLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.showTranslationButton.Location = new Point(12, 164);
        this.showTranslationButton.Name = "showTranslationButton";
        this.showTranslationButton.Size = new Size(148, 28);
        this.showTranslationButton.Text = "Show translation";
        this.showTranslationButton.Click += new EventHandler(this.OnShowTranslationClick);
        this.learnedButton.Location = new Point(166, 164);
        this.learnedButton.Name = "learnedButton";
        this.learnedButton.Size = new Size(148, 28);
        this.learnedButton.Text = "Learned";
        this.learnedButton.Click += new EventHandler(this.OnLearnedClick);
        this.nextButton.Location = new Point(320, 164);
        this.nextButton.Name = "nextButton";
        this.nextButton.Size = new Size(148, 28);
        this.nextButton.Text = "Next";
        this.nextButton.Click += new EventHandler(this.OnNextClick);
        base.ClientSize = new Size(480, 204);
        base.Controls.Add(this.translationLabel);
        base.Controls.Add(this.showTranslationButton);
        base.Controls.Add(this.learnedButton);
        base.Controls.Add(this.nextButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "LearnedPhrasesForm";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Learning";
        base.ResumeLayout(false);
    }
}
