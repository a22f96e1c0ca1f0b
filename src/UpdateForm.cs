/*
 * Shows notes about a newer version and opens its address. The caller sets both through SetNotes
 * and SetAddress before showing the form, and Download passes the stored address to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Tells of a newer version: its notes, and a button that opens its address.
/// </summary>
public sealed class UpdateForm : Form
{
    private TextBox notesTextBox;
    private Button downloadButton;
    private Button closeButton;
    private string address;

    public UpdateForm()
    {
        this.InitializeComponent();
        this.Icon = AppIcons.GetIcon();
    }

    /// <summary>
    /// The address of the new version.
    /// </summary>
    public void SetAddress(string address)
    {
        // Only stored here; it is read on each Download click.
        this.address = address;
    }

    /// <summary>
    /// The notes about the new version.
    /// </summary>
    public void SetNotes(string notes)
    {
        this.notesTextBox.Text = notes;
    }

    private void OnDownloadClick(object sender, EventArgs e)
    {
        try
        {
            // Any exception is caught and shown, and the form stays open; Enter triggers Download
            // and Escape closes.
            Process.Start(this.address);
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, "The address could not be opened: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void InitializeComponent()
    {
        this.notesTextBox = new TextBox();
        this.downloadButton = new Button();
        this.closeButton = new Button();
        base.SuspendLayout();
        this.notesTextBox.Location = new Point(12, 12);
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = "notesTextBox";
        this.notesTextBox.ReadOnly = true;
        this.notesTextBox.ScrollBars = ScrollBars.Vertical;
        this.notesTextBox.Size = new Size(376, 160);
        this.downloadButton.Location = new Point(182, 180);
        this.downloadButton.Name = "downloadButton";
        this.downloadButton.Size = new Size(100, 23);
        this.downloadButton.Text = "Download";
        this.downloadButton.Click += new EventHandler(this.OnDownloadClick);
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new Point(288, 180);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(100, 23);
        this.closeButton.Text = "Close";
        base.AcceptButton = this.downloadButton;
        base.CancelButton = this.closeButton;
        base.ClientSize = new Size(400, 215);
        base.Controls.Add(this.notesTextBox);
        base.Controls.Add(this.downloadButton);
        base.Controls.Add(this.closeButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "UpdateForm";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "A new version";
        base.ResumeLayout(false);
    }
}
