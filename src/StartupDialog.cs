/*
 * Shows the trial state at start and records the user's choice: Continue or Exit sets action and
 * closes the form, and the caller reads the choice afterwards through pb. It takes its icon and
 * caption from the owner form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The trial dialog shown at every unlicensed start: it tells how many trial days are left, or
/// that the trial has ended, and offers Continue and Exit.
/// </summary>
public sealed class StartupDialog : Form
{
    private Label trialLabel;
    private Button continueButton;
    private Button exitButton;
    private StartupAction action = StartupAction.None;

    public StartupDialog(Form owner)
    {
        this.InitializeComponent();
        this.Icon = owner.Icon;
        this.Text = owner.Text;
        int daysLeft = LicenseManager.oy();
        // A value of LicenseManager.oy() above zero shows as days left; zero or less shows that
        // the trial has ended.
        this.trialLabel.Text = daysLeft > 0
            ? "This is a trial version. Days left: " + daysLeft + "."
            : "The trial period has ended.";
    }

    /// <summary>
    /// Continue or Exit as chosen, None when the window was closed without a choice.
    /// </summary>
    public StartupAction pb()
    {
        return this.action;
    }

    private void OnContinueClick(object sender, EventArgs e)
    {
        this.action = StartupAction.Continue;
        this.Close();
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        this.action = StartupAction.Exit;
        this.Close();
    }

    private void InitializeComponent()
    {
        this.trialLabel = new Label();
        this.continueButton = new Button();
        this.exitButton = new Button();
        base.SuspendLayout();
        this.trialLabel.Location = new Point(12, 12);
        this.trialLabel.Name = "trialLabel";
        this.trialLabel.Size = new Size(296, 40);
        this.trialLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.continueButton.Location = new Point(72, 64);
        this.continueButton.Name = "continueButton";
        this.continueButton.Size = new Size(80, 23);
        this.continueButton.Text = "Continue";
        this.continueButton.Click += new EventHandler(this.OnContinueClick);
        this.exitButton.Location = new Point(168, 64);
        this.exitButton.Name = "exitButton";
        this.exitButton.Size = new Size(80, 23);
        this.exitButton.Text = "Exit";
        this.exitButton.Click += new EventHandler(this.OnExitClick);
        base.AcceptButton = this.continueButton;
        base.ClientSize = new Size(320, 100);
        base.Controls.Add(this.trialLabel);
        base.Controls.Add(this.continueButton);
        base.Controls.Add(this.exitButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "StartupDialog";
        base.StartPosition = FormStartPosition.CenterScreen;
        base.ResumeLayout(false);
    }
}
