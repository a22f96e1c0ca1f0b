/*
 * Shows a fixed dialog whose one label reads AppInfo.GetProductName() and AppInfo.GetVersionKey()
 * joined by a space; its OK button closes it on Enter or Escape.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The product name and version.
/// </summary>
public sealed class AboutForm : Form
{
    private Label productLabel;
    private Button okButton;

    public AboutForm()
    {
        this.InitializeComponent();
        this.Icon = AppIcons.GetIcon();
        this.productLabel.Text = AppInfo.GetProductName() + " " + AppInfo.GetVersionKey();
    }

    private void InitializeComponent()
    {
        this.productLabel = new Label();
        this.okButton = new Button();
        base.SuspendLayout();
        this.productLabel.Font = new Font(this.Font.FontFamily, 12f);
        this.productLabel.Location = new Point(12, 12);
        this.productLabel.Name = "productLabel";
        this.productLabel.Size = new Size(256, 40);
        this.productLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(102, 60);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.Text = "OK";
        base.AcceptButton = this.okButton;
        base.CancelButton = this.okButton;
        base.ClientSize = new Size(280, 95);
        base.Controls.Add(this.productLabel);
        base.Controls.Add(this.okButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "AboutForm";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "About";
        base.ResumeLayout(false);
    }
}
