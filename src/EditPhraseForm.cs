/*
 * Edits one Phrase in a modal dialog. The caller sets Phrase before showing the form; OnFormLoad
 * copies its fields into the controls, and OnOkClick copies them back and closes with
 * DialogResult.OK. The three transcription rows share one Load handler and one Clear handler, and
 * each button finds its PictureBox through its Tag. Cancel only closes the form, so nothing
 * reaches Phrase unless OK is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Edits Phrase: its word, translation, the print and learn flags, its tags and the three
/// transcription pictures. OK writes the fields back into Phrase; Cancel leaves it as it was.
/// </summary>
public sealed class EditPhraseForm : Form
{
    /// <summary>
    /// Must be set before the form is shown, because OnFormLoad reads every field from it.
    /// </summary>
    public Polyglot.Phrase Phrase;

    private Label wordLabel;
    private TextBox wordTextBox;
    private Label translationLabel;
    private TextBox translationTextBox;
    private CheckBox printCheckBox;
    private CheckBox learnCheckBox;
    private Label tagsLabel;
    private CheckedListBox tagsCheckedListBox;
    private PictureBox[] transcriptionPictures;
    private Button okButton;
    private Button cancelButton;

    public EditPhraseForm()
    {
        this.InitializeComponent();
        this.Icon = AppIcons.GetIcon();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.wordTextBox.Text = this.Phrase.Word;
        this.translationTextBox.Text = this.Phrase.Translation;
        this.printCheckBox.Checked = this.Phrase.Print;
        this.learnCheckBox.Checked = this.Phrase.Learn;
        // Each configured tag gets one check item, checked when the phrase already has it; a
        // phrase tag missing from Config.Instance.Tags gets no item.
        foreach (string tag in Polyglot.Config.Instance.Tags)
        {
            this.tagsCheckedListBox.Items.Add(tag, this.Phrase.Tags.Contains(tag));
        }
        // The phrase's own Bitmap objects are shown, not copies. Load and Clear only replace
        // PictureBox.Image, so Phrase keeps its pictures until OK writes them back.
        this.transcriptionPictures[0].Image = this.Phrase.Transcription1;
        this.transcriptionPictures[1].Image = this.Phrase.Transcription2;
        this.transcriptionPictures[2].Image = this.Phrase.Transcription3;
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        this.Phrase.Word = this.wordTextBox.Text;
        this.Phrase.Translation = this.translationTextBox.Text;
        this.Phrase.Print = this.printCheckBox.Checked;
        this.Phrase.Learn = this.learnCheckBox.Checked;
        // Only the listed tags change; a tag of the phrase that the configuration lacks stays.
        for (int index = 0; index < this.tagsCheckedListBox.Items.Count; index++)
        {
            string tag = (string)this.tagsCheckedListBox.Items[index];
            bool isChecked = this.tagsCheckedListBox.GetItemChecked(index);
            // Example: configured tags noun and animal, phrase tags noun and old. Unchecking noun
            // and checking animal removes noun, adds animal and keeps old.
            if (isChecked && !this.Phrase.Tags.Contains(tag))
            {
                this.Phrase.Tags.Add(tag);
            }
            else if (!isChecked && this.Phrase.Tags.Contains(tag))
            {
                this.Phrase.Tags.Remove(tag);
            }
        }
        // The casts hold because each Image is a phrase Bitmap, a new Bitmap from
        // OnLoadPictureClick, or null; a cleared picture writes null.
        this.Phrase.Transcription1 = (Bitmap)this.transcriptionPictures[0].Image;
        this.Phrase.Transcription2 = (Bitmap)this.transcriptionPictures[1].Image;
        this.Phrase.Transcription3 = (Bitmap)this.transcriptionPictures[2].Image;
        // Set on every OK, even when no field changed.
        this.Phrase.ModificationDate = DateTime.Now;
        // The OK button has no DialogResult of its own, so this line is what closes the modal form
        // once the fields are written.
        this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Loads the picture of the button's transcription from an image file; the file is copied
    /// into a new Bitmap, so it is not held open.
    /// </summary>
    private void OnLoadPictureClick(object sender, EventArgs e)
    {
        PictureBox picture = (PictureBox)((Button)sender).Tag;
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    using (Image image = Image.FromFile(dialog.FileName))
                    {
                        picture.Image = new Bitmap(image);
                    }
                }
                catch (Exception ex)
                {
                    // A file that cannot be read as an image leaves the picture unchanged and only
                    // shows the error.
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }

    private void OnClearPictureClick(object sender, EventArgs e)
    {
        ((PictureBox)((Button)sender).Tag).Image = null;
    }

    private void InitializeComponent()
    {
        this.wordLabel = new Label();
        this.wordTextBox = new TextBox();
        this.translationLabel = new Label();
        this.translationTextBox = new TextBox();
        this.printCheckBox = new CheckBox();
        this.learnCheckBox = new CheckBox();
        this.tagsLabel = new Label();
        this.tagsCheckedListBox = new CheckedListBox();
        this.transcriptionPictures = new PictureBox[3];
        this.okButton = new Button();
        this.cancelButton = new Button();
        base.SuspendLayout();
        this.wordLabel.AutoSize = true;
        this.wordLabel.Location = new Point(12, 15);
        this.wordLabel.Text = "Word:";
        this.wordTextBox.Location = new Point(90, 12);
        this.wordTextBox.Name = "wordTextBox";
        this.wordTextBox.Size = new Size(318, 20);
        this.translationLabel.AutoSize = true;
        this.translationLabel.Location = new Point(12, 41);
        this.translationLabel.Text = "Translation:";
        this.translationTextBox.Location = new Point(90, 38);
        this.translationTextBox.Name = "translationTextBox";
        this.translationTextBox.Size = new Size(318, 20);
        this.printCheckBox.AutoSize = true;
        this.printCheckBox.Location = new Point(90, 64);
        this.printCheckBox.Name = "printCheckBox";
        this.printCheckBox.Text = "Printout";
        this.learnCheckBox.AutoSize = true;
        this.learnCheckBox.Location = new Point(200, 64);
        this.learnCheckBox.Name = "learnCheckBox";
        this.learnCheckBox.Text = "Learn list";
        this.tagsLabel.AutoSize = true;
        this.tagsLabel.Location = new Point(12, 90);
        this.tagsLabel.Text = "Tags:";
        this.tagsCheckedListBox.CheckOnClick = true;
        this.tagsCheckedListBox.Location = new Point(90, 90);
        this.tagsCheckedListBox.Name = "tagsCheckedListBox";
        this.tagsCheckedListBox.Size = new Size(318, 64);
        base.Controls.Add(this.wordLabel);
        base.Controls.Add(this.wordTextBox);
        base.Controls.Add(this.translationLabel);
        base.Controls.Add(this.translationTextBox);
        base.Controls.Add(this.printCheckBox);
        base.Controls.Add(this.learnCheckBox);
        base.Controls.Add(this.tagsLabel);
        base.Controls.Add(this.tagsCheckedListBox);
        for (int index = 0; index < 3; index++)
        {
            int top = 164 + index * 70;
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, top);
            label.Text = "Transcription " + (index + 1) + ":";
            PictureBox picture = new PictureBox();
            picture.BorderStyle = BorderStyle.FixedSingle;
            picture.Location = new Point(90, top);
            picture.Name = "transcription" + (index + 1) + "PictureBox";
            picture.Size = new Size(230, 64);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            Button loadButton = new Button();
            loadButton.Location = new Point(328, top);
            loadButton.Name = "loadTranscription" + (index + 1) + "Button";
            loadButton.Size = new Size(80, 23);
            loadButton.Tag = picture;
            loadButton.Text = "Load...";
            loadButton.Click += new EventHandler(this.OnLoadPictureClick);
            Button clearButton = new Button();
            clearButton.Location = new Point(328, top + 28);
            clearButton.Name = "clearTranscription" + (index + 1) + "Button";
            clearButton.Size = new Size(80, 23);
            clearButton.Tag = picture;
            clearButton.Text = "Clear";
            clearButton.Click += new EventHandler(this.OnClearPictureClick);
            this.transcriptionPictures[index] = picture;
            base.Controls.Add(label);
            base.Controls.Add(picture);
            base.Controls.Add(loadButton);
            base.Controls.Add(clearButton);
        }
        this.okButton.Location = new Point(247, 380);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.Text = "OK";
        this.okButton.Click += new EventHandler(this.OnOkClick);
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(333, 380);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.Text = "Cancel";
        base.AcceptButton = this.okButton;
        base.CancelButton = this.cancelButton;
        base.ClientSize = new Size(420, 415);
        base.Controls.Add(this.okButton);
        base.Controls.Add(this.cancelButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "EditPhraseForm";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Phrase";
        base.Load += new EventHandler(this.OnFormLoad);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
