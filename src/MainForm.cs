/*
 * Main window of a phrase-learning tool. It shows the phrases in Polyglot.Config.Instance in a
 * grid, filtered by the radio buttons, the tag combo box and the search box, and lets the user
 * edit, tag, mark and bulk-mark them. Each change to a phrase is saved with Polyglot.Config.Save,
 * after which RefreshResultsAsync rebuilds the grid and UpdateCounts rebuilds the count labels.
 * RefreshResultsAsync starts a background thread that only marshals RefreshResults back to the UI
 * thread, where a new entry list replaces the one in PhraseEntryStore and is bound to
 * phraseEntryBindingSource. A clipboard hook copies any copied text into the search box, which
 * starts the same refresh.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Installed on this form in InitializeForm and removed and disposed in
    /// Accelebrain_FormClosing. Its ClipboardChanged event feeds the search box.
    /// </summary>
    private WindowsHookLib.ClipboardHook clipboardHook = new WindowsHookLib.ClipboardHook();
    /// <summary>
    /// Serialises RefreshResults. A Monitor lock is re-entrant, so it does not block a nested
    /// refresh on the same thread, such as one run during Application.DoEvents.
    /// </summary>
    private static readonly object refreshLock = new object();

    public MainForm()
    {
        // Must run first, because InitializeForm uses the designer-created binding source.
        InitializeComponent();
        InitializeForm();
    }

    private void InitializeForm()
    {
        Icon = AppIcons.GetIcon();
        // The hook is installed on this window before the handler is attached, so clipboard events
        // route through this form's handle.
        clipboardHook.InstallHook(this);
        clipboardHook.ClipboardChanged += new EventHandler<WindowsHookLib.ClipboardEventArgs>(clipboardHook_ClipboardChanged);
        // Binds the grid to the list returned by PhraseEntryStore.GetEntries. LoadEntries later
        // clears and refills the list that GetEntries returns.
        phraseEntryBindingSource.DataSource = PhraseEntryStore.GetEntries();
    }

    private void clipboardHook_ClipboardChanged(object sender, WindowsHookLib.ClipboardEventArgs e)
    {
        // Only text is taken. Images or files on the clipboard leave the search box unchanged.
        // Setting Text raises TextChanged, which starts a refresh.
        if (Clipboard.ContainsText())
        {
            searchTextBox.Text = Clipboard.GetText(TextDataFormat.UnicodeText);
        }
    }

    private void Accelebrain_Load(object sender, EventArgs e)
    {
        // The action stays Continue unless LicenseManager.cl() is false. In that case a modal
        // StartupDialog runs and its pb() result decides the action.
        StartupAction action = StartupAction.Continue;
        if (!LicenseManager.cl())
        {
            StartupDialog dialog = new StartupDialog(this);
            dialog.ShowDialog(this);
            action = dialog.pb();
        }
        if (action == StartupAction.Exit)
        {
            // Ends the whole process with exit code 0, not just this form.
            Environment.Exit(0);
        }
        // A second check, made after the dialog has had its chance. The process exits when cl() is
        // still false and oy() returns 0.
        if (!LicenseManager.cl() && LicenseManager.oy() == 0)
        {
            Environment.Exit(0);
        }
        // Loading only happens for Continue. Any other action skips LoadEntries, LoadTags and
        // UpdateCounts, and the form stays as it was built.
        if (action == StartupAction.Continue)
        {
            try
            {
                // The launch is registered on a background thread so a slow network call cannot
                // delay the form. IsBackground lets the process exit without waiting for it, and a
                // failure to start the thread is ignored.
                Thread thread = new Thread(new ThreadStart(RegisterLaunch));
                thread.IsBackground = true;
                thread.Start();
            }
            catch
            {
            }
            // Brings the window to the top of the Z order. The flags 3u are SWP_NOSIZE |
            // SWP_NOMOVE, so the window keeps its position and size.
            NativeMethods.SetWindowPos(this.Handle, NativeMethods.HWND_TOP, 0, 0, 0, 0, 3u);
            // Entries come first, then tags. Selecting the first tag in LoadTags raises
            // SelectedIndexChanged, which refreshes the grid and counts against the loaded data.
            LoadEntries();
            LoadTags();
            UpdateCounts();
            searchTextBox.Select();
        }
    }

    /// <summary>
    /// Reads the stored count, saves it plus one, and sends the old value in the URL. For example,
    /// a stored 4 saves 5 and formats 4 into LaunchUrlFormat. Every error is swallowed, because an
    /// unhandled exception on this thread would end the process.
    /// </summary>
    private void RegisterLaunch()
    {
        try
        {
            int launchCount = Launcher.ReadLaunchCount();
            Launcher.SaveLaunchCount(launchCount + 1);
            string url = string.Format(Launcher.LaunchUrlFormat, launchCount);
            Launcher.DownloadText(url);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Rebuilds the shared list with one PhraseEntry per configured phrase, in config order. It
    /// applies neither the current filter nor the search text.
    /// </summary>
    private void LoadEntries()
    {
        PhraseEntryStore.GetEntries().Clear();
        foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
        {
            PhraseEntryStore.GetEntries().Add(new Polyglot.PhraseEntry(phrase));
        }
    }

    private void Accelebrain_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The hook is removed before it is disposed. Errors are ignored so they can never stop the
        // form from closing.
        try
        {
            clipboardHook.RemoveHook();
            clipboardHook.Dispose();
        }
        catch
        {
        }
    }

    private void addPhraseButton_Click(object sender, EventArgs e)
    {
        // When cl() is false, adding stops at 20 phrases. Because the test is >= 20, the 21st
        // phrase is refused.
        if (Polyglot.Config.Instance.Phrases.Count >= 20 && !LicenseManager.cl())
        {
            MessageBox.Show(this, StringLookup.fo(-1539328982), StringLookup.fo(-1539329093), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        string word = searchTextBox.Text.Trim();
        // Text that is empty or only whitespace is rejected before any dialog opens.
        if (word.Length == 0)
        {
            MessageBox.Show(this, StringLookup.fo(-1539326377), StringLookup.fo(-1539326342), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // The trimmed search text becomes the new phrase's Word. The phrase joins the config and
        // is saved only when the dialog returns OK.
        EditPhraseForm form = new EditPhraseForm();
        form.Phrase = new Polyglot.Phrase();
        form.Phrase.Word = word;
        if (DialogResult.OK == form.ShowDialog(this))
        {
            Polyglot.Config.Instance.Phrases.Add(form.Phrase);
            Polyglot.Config.Save();
        }
        // The refresh, count and tag reload run whether or not the dialog was accepted.
        RefreshResultsAsync();
        UpdateCounts();
        LoadTags();
    }

    private void resultDataGridView_MouseDown(object sender, MouseEventArgs e)
    {
        DataGridView.HitTestInfo hitTest = resultDataGridView.HitTest(e.X, e.Y);
        // Cleared on every press, so a right-click on empty grid space (row index -1) shows no
        // menu.
        resultDataGridView.ContextMenuStrip = null;
        if (hitTest.RowIndex != -1)
        {
            DataGridViewRow row = resultDataGridView.Rows[hitTest.RowIndex];
            row.Selected = true;
            if (e.Button == MouseButtons.Right)
            {
                Polyglot.PhraseEntry entry = (Polyglot.PhraseEntry)row.DataBoundItem;
                BuildContextMenu(entry.Phrase);
                resultDataGridView.ContextMenuStrip = phraseContextMenuStrip;
            }
        }
    }

    /// <summary>
    /// Recreates every item on each call, in this order: edit, delete, separator, print, learn,
    /// separator, a disabled header, separator, then one item per configured tag. The click
    /// handlers act on the selected row, not on the phrase passed in. These match because
    /// resultDataGridView_MouseDown selects the row first.
    /// </summary>
    private void BuildContextMenu(Polyglot.Phrase phrase)
    {
        phraseContextMenuStrip.Items.Clear();

        ToolStripMenuItem editItem = new ToolStripMenuItem();
        editItem.Name = StringLookup.fo(-1539329062);
        editItem.Text = StringLookup.fo(-1539329079);
        editItem.Click += new EventHandler(editMenuItem_Click);
        phraseContextMenuStrip.Items.Add(editItem);

        ToolStripMenuItem deleteItem = new ToolStripMenuItem();
        deleteItem.Name = StringLookup.fo(-1539329028);
        deleteItem.Text = StringLookup.fo(-1539329043);
        deleteItem.Click += new EventHandler(deleteMenuItem_Click);
        phraseContextMenuStrip.Items.Add(deleteItem);

        phraseContextMenuStrip.Items.Add(new ToolStripSeparator());

        ToolStripMenuItem printItem = new ToolStripMenuItem();
        printItem.Name = StringLookup.fo(-1539329054);
        printItem.Text = StringLookup.fo(-1539329262);
        printItem.Checked = phrase.Print;
        printItem.Click += new EventHandler(printMenuItem_Click);
        phraseContextMenuStrip.Items.Add(printItem);

        ToolStripMenuItem learnItem = new ToolStripMenuItem();
        learnItem.Name = StringLookup.fo(-1539329280);
        learnItem.Text = StringLookup.fo(-1539329232);
        learnItem.Checked = phrase.Learn;
        learnItem.Click += new EventHandler(learnMenuItem_Click);
        phraseContextMenuStrip.Items.Add(learnItem);

        phraseContextMenuStrip.Items.Add(new ToolStripSeparator());

        ToolStripMenuItem tagsHeaderItem = new ToolStripMenuItem();
        tagsHeaderItem.Name = StringLookup.fo(-1539329242);
        tagsHeaderItem.Text = StringLookup.fo(-1539329195);
        tagsHeaderItem.Enabled = false;
        phraseContextMenuStrip.Items.Add(tagsHeaderItem);

        phraseContextMenuStrip.Items.Add(new ToolStripSeparator());

        ToolStripMenuItem tagItem;
        foreach (string tag in Polyglot.Config.Instance.Tags)
        {
            tagItem = new ToolStripMenuItem();
            tagItem.Name = StringLookup.fo(-1539329207);
            tagItem.Text = tag;
            // A tag item is checked when the phrase already carries that exact tag string.
            tagItem.Checked = phrase.Tags.Contains(tag);
            // All tag items share one handler, which reads the tag from the clicked item's text.
            tagItem.Click += new EventHandler(tagMenuItem_Click);
            phraseContextMenuStrip.Items.Add(tagItem);
        }
    }

    /// <summary>
    /// Flips the selected phrase's Print flag and saves. ResetBindings repaints the current rows,
    /// and the refresh rebuilds the list in case the printout filter now drops the row.
    /// </summary>
    private void printMenuItem_Click(object sender, EventArgs e)
    {
        if (resultDataGridView.SelectedRows.Count > 0)
        {
            Polyglot.PhraseEntry entry = (Polyglot.PhraseEntry)resultDataGridView.SelectedRows[0].DataBoundItem;
            entry.Phrase.Print = !entry.Phrase.Print;
            Polyglot.Config.Save();
            phraseEntryBindingSource.ResetBindings(false);
            RefreshResultsAsync();
            UpdateCounts();
        }
    }

    private void deleteMenuItem_Click(object sender, EventArgs e)
    {
        // Acts only when a row is selected and the user answers Yes.
        if (resultDataGridView.SelectedRows.Count > 0 && DialogResult.Yes == MessageBox.Show(this, StringLookup.fo(-1539329153), StringLookup.fo(-1539329400), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
        {
            Polyglot.PhraseEntry entry = (Polyglot.PhraseEntry)resultDataGridView.SelectedRows[0].DataBoundItem;
            entry.Phrase.Print = !entry.Phrase.Print;
            // The entry leaves the bound store list and the phrase leaves the config, then the
            // config is saved. No refresh is started here.
            PhraseEntryStore.GetEntries().Remove(entry);
            Polyglot.Config.Instance.Phrases.Remove(entry.Phrase);
            Polyglot.Config.Save();
            UpdateCounts();
        }
    }

    /// <summary>
    /// Hands the existing Phrase object to the dialog, so the dialog edits it in place. On OK the
    /// rows are repainted and the config is saved. Tags and counts reload either way. Called from
    /// the Edit menu item and from a left double-click.
    /// </summary>
    private void EditSelectedPhrase()
    {
        if (resultDataGridView.SelectedRows.Count > 0)
        {
            Polyglot.PhraseEntry entry = (Polyglot.PhraseEntry)resultDataGridView.SelectedRows[0].DataBoundItem;
            EditPhraseForm form = new EditPhraseForm();
            form.Phrase = entry.Phrase;
            if (DialogResult.OK == form.ShowDialog(this))
            {
                phraseEntryBindingSource.ResetBindings(false);
                Polyglot.Config.Save();
            }
            LoadTags();
            UpdateCounts();
        }
    }

    private void editMenuItem_Click(object sender, EventArgs e)
    {
        EditSelectedPhrase();
    }

    /// <summary>
    /// Same flow as printMenuItem_Click, for the Learn flag.
    /// </summary>
    private void learnMenuItem_Click(object sender, EventArgs e)
    {
        if (resultDataGridView.SelectedRows.Count > 0)
        {
            Polyglot.PhraseEntry entry = (Polyglot.PhraseEntry)resultDataGridView.SelectedRows[0].DataBoundItem;
            entry.Phrase.Learn = !entry.Phrase.Learn;
            Polyglot.Config.Save();
            phraseEntryBindingSource.ResetBindings(false);
            RefreshResultsAsync();
            UpdateCounts();
        }
    }

    private void tagMenuItem_Click(object sender, EventArgs e)
    {
        if (resultDataGridView.SelectedRows.Count > 0)
        {
            Polyglot.PhraseEntry entry = (Polyglot.PhraseEntry)resultDataGridView.SelectedRows[0].DataBoundItem;
            // ToolStripItem.ToString returns the item's Text, which BuildContextMenu set to the
            // tag name.
            string tag = sender.ToString();
            // Toggles membership: a tag the phrase has is removed, a missing one is added.
            if (entry.Phrase.Tags.Contains(tag))
            {
                entry.Phrase.Tags.Remove(tag);
            }
            else
            {
                entry.Phrase.Tags.Add(tag);
            }
            phraseEntryBindingSource.ResetBindings(false);
            Polyglot.Config.Save();
            RefreshResultsAsync();
            UpdateCounts();
        }
    }

    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        // Each keystroke starts its own refresh thread.
        RefreshResultsAsync();
    }

    private void RefreshResultsAsync()
    {
        // The thread does no filtering itself. It only hands RefreshResults to the UI thread and
        // blocks in Invoke until that finishes.
        Thread thread = new Thread(new ThreadStart(RefreshResultsOnUiThread));
        thread.IsBackground = true;
        thread.Start();
    }

    private void RefreshResultsOnUiThread()
    {
        // Always true when called from RefreshResultsAsync's thread. The direct call covers a call
        // made on the UI thread.
        if (this.InvokeRequired)
        {
            this.Invoke(new MethodInvoker(RefreshResults));
            return;
        }
        RefreshResults();
    }

    /// <summary>
    /// Keeps a phrase when it passes MatchesFilter and either the search is empty or its lowercased
    /// Word contains the lowercased search. For example, the search " Haus " trims to "haus", so
    /// "das Haus" matches but "Häuser" does not.
    /// </summary>
    private void RefreshResults()
    {
        lock (refreshLock)
        {
            string searchText = searchTextBox.Text.Trim();
            Cursor previousCursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                EntryList<Polyglot.PhraseEntry> entries = new EntryList<Polyglot.PhraseEntry>();
                foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
                {
                    if (MatchesFilter(phrase))
                    {
                        if (searchText.Length == 0 || phrase.Word.ToLower().Contains(searchText.ToLower()))
                        {
                            Polyglot.PhraseEntry entry = new Polyglot.PhraseEntry(phrase);
                            // The four display flags are copied into each new entry. A checkbox
                            // change therefore only shows after a refresh, which is why every
                            // show-checkbox handler starts one.
                            entry.ShowDateAttr = showDateCheckBox.Checked;
                            entry.ShowTimeAttr = showTimeCheckBox.Checked;
                            entry.ShowToLearnAttr = showLearnListCheckBox.Checked;
                            entry.ShowToPrintAttr = showPrintoutCheckBox.Checked;
                            entries.Add(entry);
                        }
                    }
                }
                // Back to the first row before the swap: Mono's grid moves to the old position in
                // the new list, which throws when the new list is shorter.
                phraseEntryBindingSource.Position = 0;
                // The new list replaces the stored one and is rebound, so later GetEntries calls
                // return the filtered rows.
                PhraseEntryStore.SetEntries(entries);
                phraseEntryBindingSource.DataSource = PhraseEntryStore.GetEntries();
                this.Cursor = previousCursor;
                // Lets the grid repaint before the lock is released.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Any failure while building or binding is reported with the exception text rather
                // than ending the refresh thread.
                MessageBox.Show(this, ex.Message, StringLookup.fo(-1539327033), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = previousCursor;
            }
        }
    }

    /// <summary>
    /// Checks the radio buttons in order and returns on the first match. The all and enabled
    /// buttons let every phrase through. The others test, in turn, an empty Translation, Print,
    /// Learn, or an exact tag match with the combo text. All the radio buttons share the form as
    /// their parent, so only one is checked at a time.
    /// </summary>
    private bool MatchesFilter(Polyglot.Phrase phrase)
    {
        if (selectAllRadioButton.Checked)
        {
            return true;
        }
        if (selectAllEnabledRadioButton.Checked)
        {
            return true;
        }
        if (selectAllUntranslatedRadioButton.Checked && phrase.Translation.Length == 0)
        {
            return true;
        }
        if (selectAllForPrintoutRadioButton.Checked && phrase.Print)
        {
            return true;
        }
        if (selectAllFromLearnListRadioButton.Checked && phrase.Learn)
        {
            return true;
        }
        if (selectAllByTagRadioButton.Checked && phrase.Tags.Contains(tagsComboBox.Text))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Counts over all configured phrases in one pass, ignoring the filter and the search. For
    /// example, three phrases, one of them untranslated and on the learn list, give total 3,
    /// untranslated 1, printout 0 and learn 1.
    /// </summary>
    private void UpdateCounts()
    {
        Cursor previousCursor = this.Cursor;
        try
        {
            this.Cursor = Cursors.WaitCursor;
            int total = 0;
            int untranslated = 0;
            int forPrintout = 0;
            int onLearnList = 0;
            int withTag = 0;
            foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
            {
                if (phrase.Translation.Length == 0)
                {
                    untranslated++;
                }
                if (phrase.Print)
                {
                    forPrintout++;
                }
                if (phrase.Learn)
                {
                    onLearnList++;
                }
                // The tag count depends on the current combo text, so
                // tagsComboBox_SelectedIndexChanged recounts.
                if (phrase.Tags.Contains(tagsComboBox.Text))
                {
                    withTag++;
                }
                total++;
            }
            countTotalLabel.Text = string.Concat(StringLookup.fo(-1539329355), total, StringLookup.fo(-1539329363));
            // Shows the total, matching MatchesFilter, where the enabled button lets every phrase
            // through.
            countEnabledLabel.Text = string.Concat(StringLookup.fo(-1539329355), total, StringLookup.fo(-1539329363));
            countUntranslatedLabel.Text = string.Concat(StringLookup.fo(-1539329355), untranslated, StringLookup.fo(-1539329363));
            countForPrintoutLabel.Text = string.Concat(StringLookup.fo(-1539329355), forPrintout, StringLookup.fo(-1539329363));
            countOnLearnListLabel.Text = string.Concat(StringLookup.fo(-1539329355), onLearnList, StringLookup.fo(-1539329363));
            countWithTagLabel.Text = string.Concat(StringLookup.fo(-1539329355), withTag, StringLookup.fo(-1539329363));
        }
        finally
        {
            this.Cursor = previousCursor;
        }
    }

    private void manageTagsButton_Click(object sender, EventArgs e)
    {
        TagManagerForm form = new TagManagerForm();
        form.ShowDialog(this);
        // Saves whatever the dialog left in the config, whatever its result, then reloads the
        // combo and the counts.
        Polyglot.Config.Save();
        LoadTags();
        UpdateCounts();
    }

    private void LoadTags()
    {
        // The selection is remembered before Clear empties the items.
        object selectedTag = tagsComboBox.SelectedItem;
        tagsComboBox.Items.Clear();
        foreach (string tag in Polyglot.Config.Instance.Tags)
        {
            tagsComboBox.Items.Add(tag);
        }
        // With no tags the combo is left empty and nothing is selected.
        if (tagsComboBox.Items.Count > 0)
        {
            if (selectedTag != null)
            {
                // Keeps the previous tag if it still exists. Otherwise the first tag is selected.
                // For example, with "verbs" selected and tags now ["nouns", "verbs"], "verbs"
                // stays. If "verbs" was deleted, "nouns" is chosen. Setting SelectedItem can raise
                // SelectedIndexChanged, which refreshes.
                if (Polyglot.Config.Instance.Tags.Contains(selectedTag.ToString()))
                {
                    tagsComboBox.SelectedItem = selectedTag;
                    return;
                }
                tagsComboBox.SelectedItem = tagsComboBox.Items[0];
                return;
            }
            tagsComboBox.SelectedItem = tagsComboBox.Items[0];
        }
    }

    /// <summary>
    /// CheckedChanged fires for the button being unchecked and for the one being checked, so one
    /// switch starts two refreshes. Every filter button except the by-tag one disables the tag
    /// combo.
    /// </summary>
    private void selectAllRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        tagsComboBox.Enabled = false;
        RefreshResultsAsync();
    }

    private void selectAllEnabledRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        tagsComboBox.Enabled = false;
        RefreshResultsAsync();
    }

    private void selectAllUntranslatedRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        tagsComboBox.Enabled = false;
        RefreshResultsAsync();
    }

    private void selectAllForPrintoutRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        tagsComboBox.Enabled = false;
        RefreshResultsAsync();
    }

    private void selectAllFromLearnListRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        tagsComboBox.Enabled = false;
        RefreshResultsAsync();
    }

    private void selectAllByTagRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Only the by-tag filter reads the combo, so only it enables it.
        tagsComboBox.Enabled = true;
        RefreshResultsAsync();
    }

    private void tagsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new tag changes both the by-tag filter and the tag count.
        RefreshResultsAsync();
        UpdateCounts();
    }

    private void showDateCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        RefreshResultsAsync();
    }

    private void showTimeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        RefreshResultsAsync();
    }

    private void showPrintoutCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        RefreshResultsAsync();
    }

    private void showLearnListCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        RefreshResultsAsync();
    }

    private void emptyTheSearchStringButton_Click(object sender, EventArgs e)
    {
        // Raises TextChanged, which refreshes with no search text.
        searchTextBox.Text = string.Empty;
    }

    private void openToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Filter = StringLookup.fo(-1539329371);
            dialog.Title = StringLookup.fo(-1539329282);
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Only the OK result imports, using the path the user picked.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Polyglot.Config.ImportXml(dialog.FileName);
                    this.Cursor = Cursors.Default;
                    // The message reports the phrase count in the config after the import.
                    MessageBox.Show(this, string.Concat(StringLookup.fo(-1539329512), Polyglot.Config.Instance.Phrases.Count, StringLookup.fo(-1539329477)), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, StringLookup.fo(-1539329501) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    // Resets to the default cursor, not to a saved one.
                    this.Cursor = Cursors.Default;
                }
                // Runs after success and after failure, so the grid always reflects whatever the
                // config now holds, unfiltered.
                LoadEntries();
                LoadTags();
                UpdateCounts();
                searchTextBox.Select();
            }
        }
    }

    private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            // The suggested file name is built from a timestamp of the current time and text
            // before and after it.
            string timestamp = DateTime.Now.ToString(StringLookup.fo(-1539329410));
            string fileName = StringLookup.fo(-1539329425) + timestamp + StringLookup.fo(-1539329363);
            dialog.FileName = fileName;
            dialog.AddExtension = true;
            dialog.DefaultExt = StringLookup.fo(-1539329643);
            dialog.Filter = StringLookup.fo(-1539329371);
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The user is asked before an existing file is overwritten.
            dialog.OverwritePrompt = true;
            dialog.SupportMultiDottedExtensions = true;
            dialog.Title = StringLookup.fo(-1539329649);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Polyglot.Config.ExportXml(dialog.FileName);
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, StringLookup.fo(-1539329623), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, StringLookup.fo(-1539329589) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                // As after an import, the grid, tags and counts are rebuilt from the config even
                // if the export failed.
                LoadEntries();
                LoadTags();
                UpdateCounts();
                searchTextBox.Select();
            }
        }
    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Close raises FormClosing, which removes the clipboard hook.
        Close();
    }

    private void resultDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        DataGridView.HitTestInfo hitTest = resultDataGridView.HitTest(e.X, e.Y);
        if (hitTest.RowIndex != -1)
        {
            DataGridViewRow row = resultDataGridView.Rows[hitTest.RowIndex];
            row.Selected = true;
            // Only a left double-click on a row opens the editor. Other buttons just select the
            // row.
            if (e.Button == MouseButtons.Left)
            {
                EditSelectedPhrase();
            }
        }
    }

    private void addToLearnListButton_Click(object sender, EventArgs e)
    {
        if (DialogResult.Yes == MessageBox.Show(this, StringLookup.fo(-1539329562), StringLookup.fo(-1539329758), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
        {
            Cursor previousCursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Marks only the entries in the store list, that is the rows currently shown after
                // filter and search. For example, a search that shows 2 of 50 phrases puts just
                // those 2 on the learn list.
                foreach (Polyglot.PhraseEntry entry in PhraseEntryStore.GetEntries())
                {
                    entry.Phrase.Learn = true;
                }
                Polyglot.Config.Save();
            }
            finally
            {
                this.Cursor = previousCursor;
            }
            RefreshResultsAsync();
            UpdateCounts();
        }
    }

    private void removeFromLearnListButton_Click(object sender, EventArgs e)
    {
        if (DialogResult.Yes == MessageBox.Show(this, StringLookup.fo(-1539329725), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
        {
            Cursor previousCursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clears Learn on every configured phrase, whatever is shown.
                foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
                {
                    phrase.Learn = false;
                }
                Polyglot.Config.Save();
            }
            finally
            {
                this.Cursor = previousCursor;
            }
            RefreshResultsAsync();
            UpdateCounts();
        }
    }

    private void addToPrintoutButton_Click(object sender, EventArgs e)
    {
        if (DialogResult.Yes == MessageBox.Show(this, StringLookup.fo(-1539329860), StringLookup.fo(-1539329800), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
        {
            Cursor previousCursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Like the learn-list button, marks only the rows currently shown.
                foreach (Polyglot.PhraseEntry entry in PhraseEntryStore.GetEntries())
                {
                    entry.Phrase.Print = true;
                }
                Polyglot.Config.Save();
            }
            finally
            {
                this.Cursor = previousCursor;
            }
            RefreshResultsAsync();
            UpdateCounts();
        }
    }

    private void removeFromPrintoutButton_Click(object sender, EventArgs e)
    {
        if (DialogResult.Yes == MessageBox.Show(this, StringLookup.fo(-1539330023), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
        {
            Cursor previousCursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clears Print on every configured phrase, whatever is shown.
                foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
                {
                    phrase.Print = false;
                }
                Polyglot.Config.Save();
            }
            finally
            {
                this.Cursor = previousCursor;
            }
            RefreshResultsAsync();
            UpdateCounts();
        }
    }

    private void createPrintoutButton_Click(object sender, EventArgs e)
    {
        ExportForm form = new ExportForm();
        form.ShowDialog(this);
    }

    private void startLearningButton_Click(object sender, EventArgs e)
    {
        // Collects the phrases marked Learn, in config order, into a new collection of the same
        // Phrase objects. When none are marked, a message is shown instead of a session.
        Polyglot.Phrases phrases = new Polyglot.Phrases();
        foreach (Polyglot.Phrase phrase in Polyglot.Config.Instance.Phrases)
        {
            if (phrase.Learn)
            {
                phrases.Add(phrase);
            }
        }
        if (phrases.Count > 0)
        {
            LearnedPhrasesForm form = new LearnedPhrasesForm();
            form.StartSession(phrases);
            form.ShowDialog(this);
            // Saves and recounts after the session dialog closes.
            Polyglot.Config.Save();
            UpdateCounts();
            return;
        }
        MessageBox.Show(this, StringLookup.fo(-1539329958), StringLookup.fo(-1539329942), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string url = Launcher.WebsiteUrl;
        try
        {
            // Process.Start with a URL opens it in the default handler. If that fails, the message
            // includes the URL so it can be opened by hand.
            System.Diagnostics.Process.Start(url);
        }
        catch
        {
            MessageBox.Show(this, StringLookup.fo(-1539326599) + url, StringLookup.fo(-1539326807), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
        AboutForm form = new AboutForm();
        form.ShowDialog(this);
    }

    private void gitHubToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string url = Launcher.GitHubUrl;
        try
        {
            System.Diagnostics.Process.Start(url);
        }
        catch
        {
            MessageBox.Show(this, StringLookup.fo(-1539326599) + url, StringLookup.fo(-1539326807), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void repositoryToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string url = Launcher.WebsiteUrl;
        try
        {
            System.Diagnostics.Process.Start(url);
        }
        catch
        {
            MessageBox.Show(this, StringLookup.fo(-1539326599) + url, StringLookup.fo(-1539326807), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string noUpdateMessage = StringLookup.fo(-1539330153);
        try
        {
            string url = Launcher.UpdateUrl;
            // Downloads the whole response text. Network errors fall to the outer catch and show
            // the same message as an up-to-date version.
            using (WebClient client = new WebClient())
            {
                using (Stream stream = client.OpenRead(url))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string content = reader.ReadToEnd();
                        if (content.Length > 0)
                        {
                            try
                            {
                                XmlDocument document = new XmlDocument();
                                // With no resolver, external DTDs and entities in the downloaded
                                // document are not fetched.
                                document.XmlResolver = null;
                                document.LoadXml(content);
                                XmlElement versionElement = (XmlElement)document.SelectSingleNode(StringLookup.fo(-1539330095));
                                // A missing node or a non-numeric attribute throws, through the
                                // null cast or int.Parse. The inner catch then shows the no-update
                                // message.
                                int major = int.Parse(versionElement.GetAttribute(StringLookup.fo(-1539330059)));
                                int minor = int.Parse(versionElement.GetAttribute(StringLookup.fo(-1539330071)));
                                XmlElement notesElement = (XmlElement)document.SelectSingleNode(StringLookup.fo(-1539330275));
                                string notes = notesElement.InnerText;
                                XmlElement addressElement = (XmlElement)document.SelectSingleNode(StringLookup.fo(-1539330295));
                                string address = addressElement.InnerText;
                                // The update form opens only for a strictly newer version. An
                                // equal or older version gets the no-update message.
                                if (IsNewerVersion(major, minor))
                                {
                                    UpdateForm form = new UpdateForm();
                                    form.SetAddress(address);
                                    form.SetNotes(notes);
                                    form.ShowDialog(this);
                                }
                                else
                                {
                                    MessageBox.Show(this, noUpdateMessage, StringLookup.fo(-1539330255), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch
                            {
                                MessageBox.Show(this, noUpdateMessage, StringLookup.fo(-1539330255), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, noUpdateMessage, StringLookup.fo(-1539330255), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }
        catch
        {
            MessageBox.Show(this, noUpdateMessage, StringLookup.fo(-1539330255), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Compares major first, then minor only when the majors are equal. With a current version of
    /// 2.3, 3.0 and 2.4 are newer, while 2.3 and 1.9 are not.
    /// </summary>
    private bool IsNewerVersion(int major, int minor)
    {
        if (major > AppInfo.GetMajorVersion())
        {
            return true;
        }
        if (major == AppInfo.GetMajorVersion() && minor > AppInfo.GetMinorVersion())
        {
            return true;
        }
        return false;
    }

    private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        StatisticsForm form = new StatisticsForm();
        form.ShowDialog(this);
    }

    private void resultDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Header clicks carry index -1 and are skipped. For a data cell, any mouse button moves
        // the current cell there, so keyboard position follows right-clicks too.
        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
        {
            resultDataGridView.CurrentCell = resultDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }
    }
}
