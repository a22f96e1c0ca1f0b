/*
 * Shows and opens the path held in the static PrintoutPath, which the caller sets before
 * ShowDialog. The label reads it on Load, and Open reads it again on each click.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows the path of a written printout, a file or a folder, and opens it with the system's
/// default program.
/// </summary>
public sealed class ResultDialog : Form
{
    /// <summary>
    /// The path to show and open; set before ShowDialog.
    /// </summary>
    public static string PrintoutPath;

    private Label pathLabel;
    private Button openButton;
    private Button closeButton;

    public ResultDialog()
    {
        this.InitializeComponent();
        this.Icon = AppIcons.GetIcon();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.pathLabel.Text = PrintoutPath;
    }

    private void OnOpenClick(object sender, EventArgs e)
    {
        try
        {
            // Any failure is shown in a message box and the dialog stays open; Enter triggers Open
            // and Escape closes through closeButton.
            Process.Start(PrintoutPath);
        }
        catch (Exception ex)
        {
            MessageBox.Show(this, "The printout could not be opened: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void InitializeComponent()
    {
        this.pathLabel = new Label();
        this.openButton = new Button();
        this.closeButton = new Button();
        base.SuspendLayout();
        this.pathLabel.Location = new Point(12, 12);
        this.pathLabel.Name = "pathLabel";
        this.pathLabel.Size = new Size(456, 40);
        this.openButton.Location = new Point(262, 60);
        this.openButton.Name = "openButton";
        this.openButton.Size = new Size(100, 23);
        this.openButton.Text = "Open";
        this.openButton.Click += new EventHandler(this.OnOpenClick);
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new Point(368, 60);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(100, 23);
        this.closeButton.Text = "Close";
        base.AcceptButton = this.openButton;
        base.CancelButton = this.closeButton;
        base.ClientSize = new Size(480, 95);
        base.Controls.Add(this.pathLabel);
        base.Controls.Add(this.openButton);
        base.Controls.Add(this.closeButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "ResultDialog";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Printout";
        base.Load += new EventHandler(this.OnFormLoad);
        base.ResumeLayout(false);
    }
}
