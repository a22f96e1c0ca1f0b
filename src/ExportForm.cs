/*
 * Builds a dialog that exports the phrases marked for printing, letting the user pick one of two
 * output formats and which of five fields to include for the acquired and desired sides. Each
 * format radio button resets the ten checkboxes to a preset, and every checkbox change refreshes
 * the labels through UpdateCategoryLabels. Both export paths go through ExportPhrases, which
 * copies the checkbox state onto a PhraseWriter. The export button writes to a fresh folder under
 * Launcher.DataDirectory and opens ResultDialog, while the other button writes into a folder the
 * user chooses.
 */
using Polyglot;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed class ExportForm : Form
{
    /// <summary>
    /// Container released in Dispose when it is not null.
    /// </summary>
    private IContainer components;
    private RadioButton wordPerfectRadio;
    private RadioButton microsoftRadio;
    private Label instructionsLabel;
    private Button exportButton;
    private Panel acquiredPanel;
    private Label acquiredLabel5;
    private Label acquiredLabel4;
    private Label acquiredLabel3;
    private Label acquiredLabel2;
    private Label acquiredLabel1;
    private CheckBox acquiredCheck5;
    private CheckBox acquiredCheck4;
    private CheckBox acquiredCheck3;
    private CheckBox acquiredCheck2;
    private CheckBox acquiredCheck1;
    private Panel desiredPanel;
    private Label desiredLabel5;
    private Label desiredLabel4;
    private Label desiredLabel3;
    private Label desiredLabel2;
    private Label desiredLabel1;
    private CheckBox desiredCheck5;
    private CheckBox desiredCheck4;
    private CheckBox desiredCheck3;
    private CheckBox desiredCheck2;
    private CheckBox desiredCheck1;
    private Label acquiredHeaderLabel;
    private Label desiredHeaderLabel;
    private Label wordListsLabel;
    private PictureBox wordListPicture;
    private GroupBox candidatesGroup;
    private Button saveToFolderButton;

    public ExportForm()
    {
        this.InitializeComponent();
        // Runs after InitializeComponent because it reads and changes the controls created there.
        this.InitializeForm();
    }

    private void InitializeForm()
    {
        this.Icon = AppIcons.GetIcon();
        // The designer checks wordPerfectRadio before attaching its CheckedChanged handler, so the
        // preset has not run yet. Applying it here also re-enables desiredPanel, which the
        // designer leaves disabled.
        this.ApplyWordPerfectDefaults();
        // Still needed after the preset, because setting Checked raises CheckedChanged only when
        // the value changes. desiredCheck1 through desiredCheck4 are already false, so without
        // this call desiredLabel1 would stay enabled although its box is clear.
        this.UpdateCategoryLabels();
    }

    /// <summary>
    /// Preset for microsoftRadio: all five acquired fields are on, and the whole desired side is
    /// cleared and locked, so ExportPhrases passes false for every desired flag. Changing Checked
    /// here raises the checkbox handlers, which refresh the labels.
    /// </summary>
    private void ApplyMicrosoftDefaults()
    {
        this.desiredPanel.Enabled = false;
        this.acquiredCheck1.Checked = true;
        this.acquiredCheck2.Checked = true;
        this.acquiredCheck3.Checked = true;
        this.acquiredCheck4.Checked = true;
        this.acquiredCheck5.Checked = true;
        this.desiredCheck1.Checked = false;
        this.desiredCheck2.Checked = false;
        this.desiredCheck3.Checked = false;
        this.desiredCheck4.Checked = false;
        this.desiredCheck5.Checked = false;
        this.desiredCheck1.Enabled = false;
        this.desiredCheck2.Enabled = false;
        this.desiredCheck3.Enabled = false;
        this.desiredCheck4.Enabled = false;
        this.desiredCheck5.Enabled = false;
    }

    private void OnMicrosoftCheckedChanged(object sender, EventArgs e)
    {
        this.ApplyMicrosoftDefaults();
    }

    /// <summary>
    /// Preset for wordPerfectRadio: acquired fields 1 to 4 plus only the fifth desired field. The
    /// desired side is unlocked so the user can change it.
    /// </summary>
    private void ApplyWordPerfectDefaults()
    {
        this.desiredPanel.Enabled = true;
        this.acquiredCheck1.Checked = true;
        this.acquiredCheck2.Checked = true;
        this.acquiredCheck3.Checked = true;
        this.acquiredCheck4.Checked = true;
        this.acquiredCheck5.Checked = false;
        this.desiredCheck1.Checked = false;
        this.desiredCheck2.Checked = false;
        this.desiredCheck3.Checked = false;
        this.desiredCheck4.Checked = false;
        this.desiredCheck5.Checked = true;
        this.desiredCheck1.Enabled = true;
        this.desiredCheck2.Enabled = true;
        this.desiredCheck3.Enabled = true;
        this.desiredCheck4.Enabled = true;
        this.desiredCheck5.Enabled = true;
    }

    private void OnWordPerfectCheckedChanged(object sender, EventArgs e)
    {
        this.ApplyWordPerfectDefaults();
    }

    /// <summary>
    /// Mirrors each checkbox onto the label in the same row, greying out fields that will not be
    /// exported.
    /// </summary>
    private void UpdateCategoryLabels()
    {
        this.acquiredLabel1.Enabled = this.acquiredCheck1.Checked;
        this.acquiredLabel2.Enabled = this.acquiredCheck2.Checked;
        this.acquiredLabel3.Enabled = this.acquiredCheck3.Checked;
        this.acquiredLabel4.Enabled = this.acquiredCheck4.Checked;
        this.acquiredLabel5.Enabled = this.acquiredCheck5.Checked;
        this.desiredLabel1.Enabled = this.desiredCheck1.Checked;
        this.desiredLabel2.Enabled = this.desiredCheck2.Checked;
        this.desiredLabel3.Enabled = this.desiredCheck3.Checked;
        this.desiredLabel4.Enabled = this.desiredCheck4.Checked;
        this.desiredLabel5.Enabled = this.desiredCheck5.Checked;
    }

    private void OnExportClick(object sender, EventArgs e)
    {
        Cursor cursor = base.Cursor;
        try
        {
            base.Cursor = Cursors.WaitCursor;
            // Clears earlier exports by removing every subdirectory of the data directory. A
            // failure on one, such as a file still open, is ignored so the remaining ones are
            // still tried and the export continues.
            foreach (string path in Directory.GetDirectories(Launcher.DataDirectory))
            {
                try
                {
                    Directory.Delete(path, true);
                }
                catch
                {
                }
            }
            // A new GUID name keeps this export's folder distinct from any folder that could not
            // be deleted above.
            string folder = Path.Combine(Launcher.DataDirectory, Guid.NewGuid().ToString());
            this.ExportPhrases(folder);
            try
            {
                // ResultDialog reads the file path from a static property, so it must be set
                // before ShowDialog.
                string filename = Path.Combine(folder, StringLookup.fo(-1539333014));
                using (ResultDialog dialog = new ResultDialog())
                {
                    ResultDialog.PrintoutPath = filename;
                    dialog.ShowDialog(this);
                }
            }
            catch (Exception)
            {
                // If showing the result fails, the user is given the folder path instead. Errors
                // from ExportPhrases itself fall through to the outer catch.
                MessageBox.Show(this, StringLookup.fo(-1539334601) + folder + StringLookup.fo(-1539334592), StringLookup.fo(-1539334549), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception exception)
        {
            MessageBox.Show(this, exception.Message, StringLookup.fo(-1539327033), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        finally
        {
            // Restores the cursor the form had before, on success or failure.
            base.Cursor = cursor;
        }
    }

    /// <summary>
    /// Collects the phrases from Config.Instance whose Print flag is set, in their original order,
    /// and writes them to folder. If neither radio button is checked, the writer keeps its default
    /// Format. On each side, checkbox 1 maps to the word, checkboxes 2 to 4 to the three
    /// transcriptions, and checkbox 5 to the translation.
    /// </summary>
    private void ExportPhrases(string folder)
    {
        Phrases phrases = new Phrases();
        foreach (Phrase current in Config.Instance.Phrases)
        {
            if (current.Print)
            {
                phrases.Add(current);
            }
        }
        PhraseWriter writer = new PhraseWriter(phrases);
        if (this.microsoftRadio.Checked)
        {
            writer.Format = PhraseWriter.OutputFormat.Microsoft;
        }
        else if (this.wordPerfectRadio.Checked)
        {
            writer.Format = PhraseWriter.OutputFormat.WordPerfect;
        }
        writer.AcquiredWord = this.acquiredCheck1.Checked;
        writer.AcquiredTranscription1 = this.acquiredCheck2.Checked;
        writer.AcquiredTranscription2 = this.acquiredCheck3.Checked;
        writer.AcquiredTranscription3 = this.acquiredCheck4.Checked;
        writer.AcquiredTranslation = this.acquiredCheck5.Checked;
        writer.DesiredWord = this.desiredCheck1.Checked;
        writer.DesiredTranscription1 = this.desiredCheck2.Checked;
        writer.DesiredTranscription2 = this.desiredCheck3.Checked;
        writer.DesiredTranscription3 = this.desiredCheck4.Checked;
        writer.DesiredTranslation = this.desiredCheck5.Checked;
        writer.Write(folder);
    }

    /// <summary>
    /// All ten checkbox handlers refresh every label, not only the label in their own row.
    /// </summary>
    private void OnAcquired1CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnAcquired2CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnAcquired3CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnAcquired4CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnAcquired5CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnDesired1CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnDesired2CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnDesired3CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnDesired4CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnDesired5CheckedChanged(object sender, EventArgs e)
    {
        this.UpdateCategoryLabels();
    }

    private void OnSaveToFolderClick(object sender, EventArgs e)
    {
        // Writes straight into the chosen folder, without the cleanup or the ResultDialog step of
        // OnExportClick.
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        try
        {
            dialog.RootFolder = Environment.SpecialFolder.MyComputer;
            dialog.ShowNewFolderButton = true;
            dialog.Description = StringLookup.fo(-1539334768);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    base.Cursor = Cursors.WaitCursor;
                    this.ExportPhrases(dialog.SelectedPath);
                    // Reset before the success box so the box is not shown with the wait cursor.
                    // The finally repeats this for the failure path.
                    base.Cursor = Cursors.Default;
                    MessageBox.Show(this, StringLookup.fo(-1539334783), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, StringLookup.fo(-1539334750) + exception.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    base.Cursor = Cursors.Default;
                }
            }
        }
        finally
        {
            // Disposed in finally so the dialog is released even when the export or the message
            // box throws.
            dialog.Dispose();
        }
    }

    /// <summary>
    /// Releases the designer container, if there is one, before the base form's cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls while layout is suspended, and wires every Click and
    /// CheckedChanged handler. InitializeForm later overrides the checked and enabled states set
    /// here, so defaults belong in the preset methods.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager manager = new ComponentResourceManager(typeof(ExportForm));
        this.wordPerfectRadio = new RadioButton();
        this.microsoftRadio = new RadioButton();
        this.instructionsLabel = new Label();
        this.exportButton = new Button();
        this.acquiredPanel = new Panel();
        this.acquiredLabel5 = new Label();
        this.acquiredLabel4 = new Label();
        this.acquiredLabel3 = new Label();
        this.acquiredLabel2 = new Label();
        this.acquiredLabel1 = new Label();
        this.acquiredCheck5 = new CheckBox();
        this.acquiredCheck4 = new CheckBox();
        this.acquiredCheck3 = new CheckBox();
        this.acquiredCheck2 = new CheckBox();
        this.acquiredCheck1 = new CheckBox();
        this.desiredPanel = new Panel();
        this.desiredLabel5 = new Label();
        this.desiredLabel4 = new Label();
        this.desiredLabel3 = new Label();
        this.desiredLabel2 = new Label();
        this.desiredLabel1 = new Label();
        this.desiredCheck5 = new CheckBox();
        this.desiredCheck4 = new CheckBox();
        this.desiredCheck3 = new CheckBox();
        this.desiredCheck2 = new CheckBox();
        this.desiredCheck1 = new CheckBox();
        this.acquiredHeaderLabel = new Label();
        this.desiredHeaderLabel = new Label();
        this.wordListsLabel = new Label();
        this.wordListPicture = new PictureBox();
        this.candidatesGroup = new GroupBox();
        this.saveToFolderButton = new Button();
        this.acquiredPanel.SuspendLayout();
        this.desiredPanel.SuspendLayout();
        ((ISupportInitialize) this.wordListPicture).BeginInit();
        this.candidatesGroup.SuspendLayout();
        base.SuspendLayout();
        this.wordPerfectRadio.AutoSize = true;
        this.wordPerfectRadio.Checked = true;
        this.wordPerfectRadio.Location = new Point(0x70, 0x160);
        this.wordPerfectRadio.Name = StringLookup.fo(-1539334666);
        this.wordPerfectRadio.Size = new Size(0x4c, 0x11);
        this.wordPerfectRadio.TabIndex = 0x2f;
        this.wordPerfectRadio.TabStop = true;
        this.wordPerfectRadio.Text = StringLookup.fo(-1539334883);
        this.wordPerfectRadio.UseVisualStyleBackColor = true;
        this.wordPerfectRadio.CheckedChanged += new EventHandler(this.OnWordPerfectCheckedChanged);
        this.microsoftRadio.AutoSize = true;
        this.microsoftRadio.Location = new Point(0x70, 0x149);
        this.microsoftRadio.Name = StringLookup.fo(-1539334898);
        this.microsoftRadio.Size = new Size(0x4b, 0x11);
        this.microsoftRadio.TabIndex = 0x30;
        this.microsoftRadio.Text = StringLookup.fo(-1539334860);
        this.microsoftRadio.UseVisualStyleBackColor = true;
        this.microsoftRadio.CheckedChanged += new EventHandler(this.OnMicrosoftCheckedChanged);
        this.instructionsLabel.AutoSize = true;
        this.instructionsLabel.Location = new Point(15, 0x12);
        this.instructionsLabel.Name = StringLookup.fo(-1539326863);
        this.instructionsLabel.Size = new Size(270, 13);
        this.instructionsLabel.TabIndex = 0x31;
        this.instructionsLabel.Text = StringLookup.fo(-1539334876);
        this.exportButton.Location = new Point(0xd1, 0x12f);
        this.exportButton.Name = StringLookup.fo(-1539334811);
        this.exportButton.Size = new Size(0x18a, 0x20);
        this.exportButton.TabIndex = 0x33;
        this.exportButton.Text = StringLookup.fo(-1539335018);
        this.exportButton.UseVisualStyleBackColor = true;
        this.exportButton.Click += new EventHandler(this.OnExportClick);
        this.acquiredPanel.BorderStyle = BorderStyle.FixedSingle;
        this.acquiredPanel.Controls.Add(this.acquiredLabel5);
        this.acquiredPanel.Controls.Add(this.acquiredLabel4);
        this.acquiredPanel.Controls.Add(this.acquiredLabel3);
        this.acquiredPanel.Controls.Add(this.acquiredLabel2);
        this.acquiredPanel.Controls.Add(this.acquiredLabel1);
        this.acquiredPanel.Location = new Point(0x17, 0x35);
        this.acquiredPanel.Name = StringLookup.fo(-1539335036);
        this.acquiredPanel.Size = new Size(0xc7, 0xa5);
        this.acquiredPanel.TabIndex = 0x3e;
        this.acquiredLabel5.BorderStyle = BorderStyle.FixedSingle;
        this.acquiredLabel5.Location = new Point(3, 130);
        this.acquiredLabel5.Name = StringLookup.fo(-1539334983);
        this.acquiredLabel5.Size = new Size(0xbf, 0x1d);
        this.acquiredLabel5.TabIndex = 0x3b;
        this.acquiredLabel5.Text = StringLookup.fo(-1539334946);
        this.acquiredLabel5.TextAlign = ContentAlignment.MiddleCenter;
        this.acquiredLabel4.BorderStyle = BorderStyle.FixedSingle;
        this.acquiredLabel4.Location = new Point(3, 0x63);
        this.acquiredLabel4.Name = StringLookup.fo(-1539334922);
        this.acquiredLabel4.Size = new Size(0xbf, 0x1d);
        this.acquiredLabel4.TabIndex = 0x3a;
        this.acquiredLabel4.Text = StringLookup.fo(-1539335144);
        this.acquiredLabel4.TextAlign = ContentAlignment.MiddleCenter;
        this.acquiredLabel3.BorderStyle = BorderStyle.FixedSingle;
        this.acquiredLabel3.Location = new Point(3, 0x44);
        this.acquiredLabel3.Name = StringLookup.fo(-1539335108);
        this.acquiredLabel3.Size = new Size(0xbf, 0x1d);
        this.acquiredLabel3.TabIndex = 0x39;
        this.acquiredLabel3.Text = StringLookup.fo(-1539335130);
        this.acquiredLabel3.TextAlign = ContentAlignment.MiddleCenter;
        this.acquiredLabel2.BorderStyle = BorderStyle.FixedSingle;
        this.acquiredLabel2.Enabled = false;
        this.acquiredLabel2.Location = new Point(3, 0x25);
        this.acquiredLabel2.Name = StringLookup.fo(-1539335094);
        this.acquiredLabel2.Size = new Size(0xbf, 0x1d);
        this.acquiredLabel2.TabIndex = 0x38;
        this.acquiredLabel2.Text = StringLookup.fo(-1539335060);
        this.acquiredLabel2.TextAlign = ContentAlignment.MiddleCenter;
        this.acquiredLabel1.BorderStyle = BorderStyle.FixedSingle;
        this.acquiredLabel1.Location = new Point(3, 5);
        this.acquiredLabel1.Name = StringLookup.fo(-1539335280);
        this.acquiredLabel1.Size = new Size(0xbf, 0x1d);
        this.acquiredLabel1.TabIndex = 0x37;
        this.acquiredLabel1.Text = StringLookup.fo(-1539335234);
        this.acquiredLabel1.TextAlign = ContentAlignment.MiddleCenter;
        this.acquiredCheck5.AutoSize = true;
        this.acquiredCheck5.Location = new Point(0xe4, 0xbf);
        this.acquiredCheck5.Name = StringLookup.fo(-1539335262);
        this.acquiredCheck5.Size = new Size(0x34, 0x11);
        this.acquiredCheck5.TabIndex = 0x3d;
        this.acquiredCheck5.Text = StringLookup.fo(-1539335225);
        this.acquiredCheck5.UseVisualStyleBackColor = true;
        this.acquiredCheck5.CheckedChanged += new EventHandler(this.OnAcquired5CheckedChanged);
        this.acquiredCheck4.AutoSize = true;
        this.acquiredCheck4.Location = new Point(0xe4, 0xa0);
        this.acquiredCheck4.Name = StringLookup.fo(-1539335180);
        this.acquiredCheck4.Size = new Size(0x34, 0x11);
        this.acquiredCheck4.TabIndex = 60;
        this.acquiredCheck4.Text = StringLookup.fo(-1539335225);
        this.acquiredCheck4.UseVisualStyleBackColor = true;
        this.acquiredCheck4.CheckedChanged += new EventHandler(this.OnAcquired4CheckedChanged);
        this.acquiredCheck3.AutoSize = true;
        this.acquiredCheck3.Location = new Point(0xe4, 0x81);
        this.acquiredCheck3.Name = StringLookup.fo(-1539335394);
        this.acquiredCheck3.Size = new Size(0x34, 0x11);
        this.acquiredCheck3.TabIndex = 0x3b;
        this.acquiredCheck3.Text = StringLookup.fo(-1539335225);
        this.acquiredCheck3.UseVisualStyleBackColor = true;
        this.acquiredCheck3.CheckedChanged += new EventHandler(this.OnAcquired3CheckedChanged);
        this.acquiredCheck2.AutoSize = true;
        this.acquiredCheck2.Location = new Point(0xe4, 0x62);
        this.acquiredCheck2.Name = StringLookup.fo(-1539335424);
        this.acquiredCheck2.Size = new Size(0x34, 0x11);
        this.acquiredCheck2.TabIndex = 0x3a;
        this.acquiredCheck2.Text = StringLookup.fo(-1539335225);
        this.acquiredCheck2.UseVisualStyleBackColor = true;
        this.acquiredCheck2.CheckedChanged += new EventHandler(this.OnAcquired2CheckedChanged);
        this.acquiredCheck1.AutoSize = true;
        this.acquiredCheck1.Location = new Point(0xe4, 0x42);
        this.acquiredCheck1.Name = StringLookup.fo(-1539335382);
        this.acquiredCheck1.Size = new Size(0x34, 0x11);
        this.acquiredCheck1.TabIndex = 0x39;
        this.acquiredCheck1.Text = StringLookup.fo(-1539335225);
        this.acquiredCheck1.UseVisualStyleBackColor = true;
        this.acquiredCheck1.CheckedChanged += new EventHandler(this.OnAcquired1CheckedChanged);
        this.desiredPanel.BorderStyle = BorderStyle.FixedSingle;
        this.desiredPanel.Controls.Add(this.desiredLabel5);
        this.desiredPanel.Controls.Add(this.desiredLabel4);
        this.desiredPanel.Controls.Add(this.desiredLabel3);
        this.desiredPanel.Controls.Add(this.desiredLabel2);
        this.desiredPanel.Controls.Add(this.desiredLabel1);
        this.desiredPanel.Enabled = false;
        this.desiredPanel.Location = new Point(0x131, 0x35);
        this.desiredPanel.Name = StringLookup.fo(-1539335344);
        this.desiredPanel.Size = new Size(0xc7, 0xa5);
        this.desiredPanel.TabIndex = 0x44;
        this.desiredLabel5.BorderStyle = BorderStyle.FixedSingle;
        this.desiredLabel5.Location = new Point(3, 130);
        this.desiredLabel5.Name = StringLookup.fo(-1539335355);
        this.desiredLabel5.Size = new Size(0xbf, 0x1d);
        this.desiredLabel5.TabIndex = 0x3b;
        this.desiredLabel5.Text = StringLookup.fo(-1539334946);
        this.desiredLabel5.TextAlign = ContentAlignment.MiddleCenter;
        this.desiredLabel4.BorderStyle = BorderStyle.FixedSingle;
        this.desiredLabel4.Location = new Point(3, 0x63);
        this.desiredLabel4.Name = StringLookup.fo(-1539335319);
        this.desiredLabel4.Size = new Size(0xbf, 0x1d);
        this.desiredLabel4.TabIndex = 0x3a;
        this.desiredLabel4.Text = StringLookup.fo(-1539335144);
        this.desiredLabel4.TextAlign = ContentAlignment.MiddleCenter;
        this.desiredLabel3.BorderStyle = BorderStyle.FixedSingle;
        this.desiredLabel3.Location = new Point(3, 0x44);
        this.desiredLabel3.Name = StringLookup.fo(-1539335534);
        this.desiredLabel3.Size = new Size(0xbf, 0x1d);
        this.desiredLabel3.TabIndex = 0x39;
        this.desiredLabel3.Text = StringLookup.fo(-1539335130);
        this.desiredLabel3.TextAlign = ContentAlignment.MiddleCenter;
        this.desiredLabel2.BorderStyle = BorderStyle.FixedSingle;
        this.desiredLabel2.Location = new Point(3, 0x25);
        this.desiredLabel2.Name = StringLookup.fo(-1539335493);
        this.desiredLabel2.Size = new Size(0xbf, 0x1d);
        this.desiredLabel2.TabIndex = 0x38;
        this.desiredLabel2.Text = StringLookup.fo(-1539335060);
        this.desiredLabel2.TextAlign = ContentAlignment.MiddleCenter;
        this.desiredLabel1.BorderStyle = BorderStyle.FixedSingle;
        this.desiredLabel1.Location = new Point(3, 5);
        this.desiredLabel1.Name = StringLookup.fo(-1539335460);
        this.desiredLabel1.Size = new Size(0xbf, 0x1d);
        this.desiredLabel1.TabIndex = 0x37;
        this.desiredLabel1.Text = StringLookup.fo(-1539335234);
        this.desiredLabel1.TextAlign = ContentAlignment.MiddleCenter;
        this.desiredCheck5.AutoSize = true;
        this.desiredCheck5.Location = new Point(510, 0xbf);
        this.desiredCheck5.Name = StringLookup.fo(-1539335479);
        this.desiredCheck5.Size = new Size(0x34, 0x11);
        this.desiredCheck5.TabIndex = 0x43;
        this.desiredCheck5.Text = StringLookup.fo(-1539335225);
        this.desiredCheck5.UseVisualStyleBackColor = true;
        this.desiredCheck5.CheckedChanged += new EventHandler(this.OnDesired5CheckedChanged);
        this.desiredCheck4.AutoSize = true;
        this.desiredCheck4.Location = new Point(510, 160);
        this.desiredCheck4.Name = StringLookup.fo(-1539335443);
        this.desiredCheck4.Size = new Size(0x34, 0x11);
        this.desiredCheck4.TabIndex = 0x42;
        this.desiredCheck4.Text = StringLookup.fo(-1539335225);
        this.desiredCheck4.UseVisualStyleBackColor = true;
        this.desiredCheck4.CheckedChanged += new EventHandler(this.OnDesired4CheckedChanged);
        this.desiredCheck3.AutoSize = true;
        this.desiredCheck3.Location = new Point(510, 0x81);
        this.desiredCheck3.Name = StringLookup.fo(-1539335658);
        this.desiredCheck3.Size = new Size(0x34, 0x11);
        this.desiredCheck3.TabIndex = 0x41;
        this.desiredCheck3.Text = StringLookup.fo(-1539335225);
        this.desiredCheck3.UseVisualStyleBackColor = true;
        this.desiredCheck3.CheckedChanged += new EventHandler(this.OnDesired3CheckedChanged);
        this.desiredCheck2.AutoSize = true;
        this.desiredCheck2.Location = new Point(510, 0x62);
        this.desiredCheck2.Name = StringLookup.fo(-1539335617);
        this.desiredCheck2.Size = new Size(0x34, 0x11);
        this.desiredCheck2.TabIndex = 0x40;
        this.desiredCheck2.Text = StringLookup.fo(-1539335225);
        this.desiredCheck2.UseVisualStyleBackColor = true;
        this.desiredCheck2.CheckedChanged += new EventHandler(this.OnDesired2CheckedChanged);
        this.desiredCheck1.AutoSize = true;
        this.desiredCheck1.Location = new Point(510, 0x42);
        this.desiredCheck1.Name = StringLookup.fo(-1539335648);
        this.desiredCheck1.Size = new Size(0x34, 0x11);
        this.desiredCheck1.TabIndex = 0x3f;
        this.desiredCheck1.Text = StringLookup.fo(-1539335225);
        this.desiredCheck1.UseVisualStyleBackColor = true;
        this.desiredCheck1.CheckedChanged += new EventHandler(this.OnDesired1CheckedChanged);
        this.acquiredHeaderLabel.AutoSize = true;
        this.acquiredHeaderLabel.Location = new Point(0x15, 0x1f);
        this.acquiredHeaderLabel.Name = StringLookup.fo(-1539335603);
        this.acquiredHeaderLabel.Size = new Size(0x38, 13);
        this.acquiredHeaderLabel.TabIndex = 0x45;
        this.acquiredHeaderLabel.Text = StringLookup.fo(-1539335613);
        this.desiredHeaderLabel.AutoSize = true;
        this.desiredHeaderLabel.Location = new Point(0x12e, 0x21);
        this.desiredHeaderLabel.Name = StringLookup.fo(-1539335571);
        this.desiredHeaderLabel.Size = new Size(0x39, 13);
        this.desiredHeaderLabel.TabIndex = 70;
        this.desiredHeaderLabel.Text = StringLookup.fo(-1539335581);
        this.wordListsLabel.AutoSize = true;
        this.wordListsLabel.Location = new Point(0x60, 0x131);
        this.wordListsLabel.Name = StringLookup.fo(-1539335796);
        this.wordListsLabel.Size = new Size(0x4a, 13);
        this.wordListsLabel.TabIndex = 0x47;
        this.wordListsLabel.Text = StringLookup.fo(-1539335806);
        this.wordListPicture.Image = (Image) manager.GetObject(StringLookup.fo(-1539332696));
        this.wordListPicture.Location = new Point(0x12, 0x131);
        this.wordListPicture.Name = StringLookup.fo(-1539332656);
        this.wordListPicture.Size = new Size(0x40, 0x40);
        this.wordListPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.wordListPicture.TabIndex = 0x48;
        this.wordListPicture.TabStop = false;
        this.candidatesGroup.Controls.Add(this.acquiredHeaderLabel);
        this.candidatesGroup.Controls.Add(this.acquiredCheck1);
        this.candidatesGroup.Controls.Add(this.acquiredCheck2);
        this.candidatesGroup.Controls.Add(this.acquiredCheck3);
        this.candidatesGroup.Controls.Add(this.acquiredCheck4);
        this.candidatesGroup.Controls.Add(this.desiredHeaderLabel);
        this.candidatesGroup.Controls.Add(this.acquiredCheck5);
        this.candidatesGroup.Controls.Add(this.acquiredPanel);
        this.candidatesGroup.Controls.Add(this.desiredPanel);
        this.candidatesGroup.Controls.Add(this.desiredCheck1);
        this.candidatesGroup.Controls.Add(this.desiredCheck5);
        this.candidatesGroup.Controls.Add(this.desiredCheck2);
        this.candidatesGroup.Controls.Add(this.desiredCheck4);
        this.candidatesGroup.Controls.Add(this.desiredCheck3);
        this.candidatesGroup.Location = new Point(0x12, 0x2e);
        this.candidatesGroup.Name = StringLookup.fo(-1539326453);
        this.candidatesGroup.Size = new Size(0x249, 0xf6);
        this.candidatesGroup.TabIndex = 0x49;
        this.candidatesGroup.TabStop = false;
        this.candidatesGroup.Text = StringLookup.fo(-1539335761);
        this.saveToFolderButton.Location = new Point(0xd1, 0x151);
        this.saveToFolderButton.Name = StringLookup.fo(-1539335728);
        this.saveToFolderButton.Size = new Size(0x18a, 0x20);
        this.saveToFolderButton.TabIndex = 0x4a;
        this.saveToFolderButton.Text = StringLookup.fo(-1539335741);
        this.saveToFolderButton.UseVisualStyleBackColor = true;
        this.saveToFolderButton.Click += new EventHandler(this.OnSaveToFolderClick);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x26d, 0x183);
        base.Controls.Add(this.saveToFolderButton);
        base.Controls.Add(this.candidatesGroup);
        base.Controls.Add(this.wordListPicture);
        base.Controls.Add(this.wordPerfectRadio);
        base.Controls.Add(this.microsoftRadio);
        base.Controls.Add(this.wordListsLabel);
        base.Controls.Add(this.exportButton);
        base.Controls.Add(this.instructionsLabel);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.MaximizeBox = false;
        base.Name = StringLookup.fo(-1539335890);
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.fo(-1539331831);
        this.acquiredPanel.ResumeLayout(false);
        this.desiredPanel.ResumeLayout(false);
        ((ISupportInitialize) this.wordListPicture).EndInit();
        this.candidatesGroup.ResumeLayout(false);
        this.candidatesGroup.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
