/*
 * Counts figures over Config.Instance once, in the constructor, and adds one ListView row per
 * figure; the rows do not refresh while the form is open. The phrase totals come from one pass,
 * and each configured tag takes one more pass over all phrases.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Figures over Config.Instance: phrases in all, translated, untranslated, on the printout, on the
/// learn list, and for each tag the number of phrases that have it.
/// </summary>
public sealed class StatisticsForm : Form
{
    private ListView figuresListView;
    private Button okButton;

    public StatisticsForm()
    {
        this.InitializeComponent();
        this.Icon = AppIcons.GetIcon();
        this.LoadFigures();
    }

    private void LoadFigures()
    {
        int total = 0;
        int translated = 0;
        int forPrintout = 0;
        int onLearnList = 0;
        foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
        {
            total++;
            // Any non-empty translation counts, and Untranslated is the total minus this. For
            // example, 3 phrases of which one has an empty translation give 2 and 1.
            if (phrase.Translation.Length != 0)
            {
                translated++;
            }
            if (phrase.Print)
            {
                forPrintout++;
            }
            if (phrase.Learn)
            {
                onLearnList++;
            }
        }
        this.AddFigure("Phrases in all", total);
        this.AddFigure("Translated", translated);
        this.AddFigure("Untranslated", total - translated);
        this.AddFigure("On the printout", forPrintout);
        this.AddFigure("On the learn list", onLearnList);
        foreach (string tag in Polyglot.Config.Instance.Tags)
        {
            int withTag = 0;
            // A phrase tag that is not in Config.Instance.Tags gets no row, and a phrase with two
            // tags counts in both rows.
            foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
            {
                if (phrase.Tags.Contains(tag))
                {
                    withTag++;
                }
            }
            this.AddFigure("Tag: " + tag, withTag);
        }
    }

    private void AddFigure(string name, int value)
    {
        this.figuresListView.Items.Add(new ListViewItem(new string[] { name, value.ToString() }));
    }

    private void InitializeComponent()
    {
        this.figuresListView = new ListView();
        this.okButton = new Button();
        base.SuspendLayout();
        this.figuresListView.Columns.Add("Figure", 220);
        this.figuresListView.Columns.Add("Phrases", 80);
        this.figuresListView.FullRowSelect = true;
        this.figuresListView.Location = new Point(12, 12);
        this.figuresListView.Name = "figuresListView";
        this.figuresListView.Size = new Size(326, 220);
        this.figuresListView.View = View.Details;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(263, 240);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.Text = "OK";
        base.AcceptButton = this.okButton;
        base.CancelButton = this.okButton;
        base.ClientSize = new Size(350, 275);
        base.Controls.Add(this.figuresListView);
        base.Controls.Add(this.okButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "StatisticsForm";
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Statistics";
        base.ResumeLayout(false);
    }
}
