/*
 * Edits Config.Instance.Tags directly, with no Cancel: each add or delete takes effect at once.
 * LoadTags then rebuilds the list from the configuration, so the list box never keeps its own
 * copy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Lists Config.Instance.Tags, adds the tag typed in the box and deletes the selected tag from the
/// configuration and from every phrase that has it.
/// </summary>
public sealed class TagManagerForm : Form
{
    private ListBox tagsListBox;
    private TextBox newTagTextBox;
    private Button addTagButton;
    private Button deleteTagButton;
    private Button closeButton;

    public TagManagerForm()
    {
        this.InitializeComponent();
        this.Icon = AppIcons.GetIcon();
        this.LoadTags();
    }

    private void LoadTags()
    {
        this.tagsListBox.Items.Clear();
        foreach (string tag in Polyglot.Config.Instance.Tags)
        {
            this.tagsListBox.Items.Add(tag);
        }
    }

    /// <summary>
    /// The typed name is trimmed; an empty or existing name is not added.
    /// </summary>
    private void OnAddTagClick(object sender, EventArgs e)
    {
        // Example: "  verb " becomes "verb". If "verb" is already a tag, nothing changes and the
        // box keeps the text.
        string tag = this.newTagTextBox.Text.Trim();
        if (tag.Length != 0 && !Polyglot.Config.Instance.Tags.Contains(tag))
        {
            Polyglot.Config.Instance.Tags.Add(tag);
            this.newTagTextBox.Text = string.Empty;
            this.LoadTags();
        }
    }

    private void OnDeleteTagClick(object sender, EventArgs e)
    {
        string tag = (string)this.tagsListBox.SelectedItem;
        // With nothing selected, SelectedItem is null and the click does nothing.
        if (tag != null)
        {
            Polyglot.Config.Instance.Tags.Remove(tag);
            // The tag is also removed from every phrase, so no phrase keeps a tag that the editor
            // and the statistics no longer list.
            foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
            {
                phrase.Tags.Remove(tag);
            }
            this.LoadTags();
        }
    }

    private void InitializeComponent()
    {
        this.tagsListBox = new ListBox();
        this.newTagTextBox = new TextBox();
        this.addTagButton = new Button();
        this.deleteTagButton = new Button();
        this.closeButton = new Button();
        base.SuspendLayout();
        this.tagsListBox.Location = new Point(12, 12);
        this.tagsListBox.Name = "tagsListBox";
        this.tagsListBox.Size = new Size(200, 160);
        this.newTagTextBox.Location = new Point(12, 180);
        this.newTagTextBox.Name = "newTagTextBox";
        this.newTagTextBox.Size = new Size(200, 20);
        this.addTagButton.Location = new Point(222, 178);
        this.addTagButton.Name = "addTagButton";
        this.addTagButton.Size = new Size(80, 23);
        this.addTagButton.Text = "Add";
        this.addTagButton.Click += new EventHandler(this.OnAddTagClick);
        this.deleteTagButton.Location = new Point(222, 12);
        this.deleteTagButton.Name = "deleteTagButton";
        this.deleteTagButton.Size = new Size(80, 23);
        this.deleteTagButton.Text = "Delete";
        this.deleteTagButton.Click += new EventHandler(this.OnDeleteTagClick);
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new Point(222, 212);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(80, 23);
        this.closeButton.Text = "Close";
        base.AcceptButton = this.addTagButton;
        base.CancelButton = this.closeButton;
        base.ClientSize = new Size(314, 247);
        base.Controls.Add(this.tagsListBox);
        base.Controls.Add(this.newTagTextBox);
        base.Controls.Add(this.addTagButton);
        base.Controls.Add(this.deleteTagButton);
        base.Controls.Add(this.closeButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "TagManagerForm";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Manage tags";
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
