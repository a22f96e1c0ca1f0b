partial class MainForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView resultDataGridView;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem statisticsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    private System.Windows.Forms.RadioButton selectAllRadioButton;
    private System.Windows.Forms.RadioButton selectAllEnabledRadioButton;
    private System.Windows.Forms.RadioButton selectAllUntranslatedRadioButton;
    private System.Windows.Forms.RadioButton selectAllForPrintoutRadioButton;
    private System.Windows.Forms.RadioButton selectAllFromLearnListRadioButton;
    private System.Windows.Forms.RadioButton selectAllByTagRadioButton;
    private System.Windows.Forms.ComboBox tagsComboBox;
    private System.Windows.Forms.Button emptyTheSearchStringButton;
    private System.Windows.Forms.TextBox searchTextBox;
    private System.Windows.Forms.Button addPhraseButton;
    private System.Windows.Forms.Button addToPrintoutButton;
    private System.Windows.Forms.Button addToLearnListButton;
    private System.Windows.Forms.Button createPrintoutButton;
    private System.Windows.Forms.Button startLearningButton;
    private System.Windows.Forms.Label countTotalLabel;
    private System.Windows.Forms.Label countEnabledLabel;
    private System.Windows.Forms.Label countUntranslatedLabel;
    private System.Windows.Forms.Label countForPrintoutLabel;
    private System.Windows.Forms.Label countOnLearnListLabel;
    private System.Windows.Forms.Label countWithTagLabel;
    private System.Windows.Forms.ContextMenuStrip phraseContextMenuStrip;
    private System.Windows.Forms.Button manageTagsButton;
    private System.DirectoryServices.DirectoryEntry directoryEntry;
    private System.Windows.Forms.CheckBox showDateCheckBox;
    private System.Windows.Forms.CheckBox showTimeCheckBox;
    private System.Windows.Forms.CheckBox showPrintoutCheckBox;
    private System.Windows.Forms.CheckBox showLearnListCheckBox;
    private System.Windows.Forms.Button removeFromPrintoutButton;
    private System.Windows.Forms.Button removeFromLearnListButton;
    private System.Windows.Forms.Label showColumnsLabel;
    private System.Windows.Forms.BindingSource phraseEntryBindingSource;
    private System.Windows.Forms.DataGridViewTextBoxColumn textColumn;
    private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem websiteToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem gitHubToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem repositoryToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.resultDataGridView = new System.Windows.Forms.DataGridView();
        this.textColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.phraseEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.menuStrip = new System.Windows.Forms.MenuStrip();
        this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
        this.gitHubToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.repositoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
        this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.selectAllRadioButton = new System.Windows.Forms.RadioButton();
        this.selectAllEnabledRadioButton = new System.Windows.Forms.RadioButton();
        this.selectAllUntranslatedRadioButton = new System.Windows.Forms.RadioButton();
        this.selectAllForPrintoutRadioButton = new System.Windows.Forms.RadioButton();
        this.selectAllFromLearnListRadioButton = new System.Windows.Forms.RadioButton();
        this.selectAllByTagRadioButton = new System.Windows.Forms.RadioButton();
        this.tagsComboBox = new System.Windows.Forms.ComboBox();
        this.emptyTheSearchStringButton = new System.Windows.Forms.Button();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.addPhraseButton = new System.Windows.Forms.Button();
        this.addToPrintoutButton = new System.Windows.Forms.Button();
        this.addToLearnListButton = new System.Windows.Forms.Button();
        this.createPrintoutButton = new System.Windows.Forms.Button();
        this.startLearningButton = new System.Windows.Forms.Button();
        this.countTotalLabel = new System.Windows.Forms.Label();
        this.countEnabledLabel = new System.Windows.Forms.Label();
        this.countUntranslatedLabel = new System.Windows.Forms.Label();
        this.countForPrintoutLabel = new System.Windows.Forms.Label();
        this.countOnLearnListLabel = new System.Windows.Forms.Label();
        this.countWithTagLabel = new System.Windows.Forms.Label();
        this.phraseContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.manageTagsButton = new System.Windows.Forms.Button();
        this.directoryEntry = new System.DirectoryServices.DirectoryEntry();
        this.showDateCheckBox = new System.Windows.Forms.CheckBox();
        this.showTimeCheckBox = new System.Windows.Forms.CheckBox();
        this.showPrintoutCheckBox = new System.Windows.Forms.CheckBox();
        this.showLearnListCheckBox = new System.Windows.Forms.CheckBox();
        this.removeFromPrintoutButton = new System.Windows.Forms.Button();
        this.removeFromLearnListButton = new System.Windows.Forms.Button();
        this.showColumnsLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.resultDataGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.phraseEntryBindingSource)).BeginInit();
        this.menuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // resultDataGridView
        // 
        this.resultDataGridView.AllowUserToAddRows = false;
        this.resultDataGridView.AllowUserToDeleteRows = false;
        this.resultDataGridView.AllowUserToResizeColumns = false;
        this.resultDataGridView.AllowUserToResizeRows = false;
        this.resultDataGridView.AutoGenerateColumns = false;
        this.resultDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.resultDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
        this.resultDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.resultDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.textColumn});
        this.resultDataGridView.DataSource = this.phraseEntryBindingSource;
        this.resultDataGridView.EnableHeadersVisualStyles = false;
        this.resultDataGridView.Location = new System.Drawing.Point(7, 32);
        this.resultDataGridView.MultiSelect = false;
        this.resultDataGridView.Name = "resultDataGridView";
        this.resultDataGridView.ReadOnly = true;
        this.resultDataGridView.RowHeadersVisible = false;
        this.resultDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.resultDataGridView.Size = new System.Drawing.Size(267, 332);
        this.resultDataGridView.TabIndex = 14;
        this.resultDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.resultDataGridView_CellMouseDown);
        this.resultDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.resultDataGridView_MouseDoubleClick);
        this.resultDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resultDataGridView_MouseDown);
        // 
        // textColumn
        // 
        this.textColumn.DataPropertyName = "Word";
        this.textColumn.HeaderText = "Text";
        this.textColumn.Name = "id";
        this.textColumn.ReadOnly = true;
        // 
        // phraseEntryBindingSource
        // 
        this.phraseEntryBindingSource.DataSource = typeof(Polyglot.PhraseEntry);
        // 
        // menuStrip
        // 
        this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
        this.menuStrip.Location = new System.Drawing.Point(0, 0);
        this.menuStrip.Name = "menuStrip";
        this.menuStrip.Size = new System.Drawing.Size(546, 24);
        this.menuStrip.TabIndex = 18;
        this.menuStrip.Text = "menuStrip";
        // 
        // fileToolStripMenuItem
        // 
        this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
        this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
        this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
        this.fileToolStripMenuItem.Text = "File";
        // 
        // openToolStripMenuItem
        // 
        this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
        this.openToolStripMenuItem.Name = "openToolStripMenuItem";
        this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.openToolStripMenuItem.Text = "Open...";
        this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
        // 
        // saveAsToolStripMenuItem
        // 
        this.saveAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsToolStripMenuItem.Image")));
        this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
        this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.saveAsToolStripMenuItem.Text = "Save as...";
        this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
        // 
        // exitToolStripMenuItem
        // 
        this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
        this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
        this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
        this.exitToolStripMenuItem.Text = "Exit";
        this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
        // 
        // helpToolStripMenuItem
        // 
        this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.websiteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem2,
            this.gitHubToolStripMenuItem,
            this.repositoryToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.statisticsToolStripMenuItem});
        this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
        this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
        this.helpToolStripMenuItem.Text = "Help";
        // 
        // websiteToolStripMenuItem
        // 
        this.websiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("websiteToolStripMenuItem.Image")));
        this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
        this.websiteToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
        this.websiteToolStripMenuItem.Text = "Help";
        this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(178, 6);
        // 
        // aboutToolStripMenuItem
        // 
        this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("wikipediaToolStripMenuItem.Image")));
        this.aboutToolStripMenuItem.Name = "wikipediaToolStripMenuItem";
        this.aboutToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
        this.aboutToolStripMenuItem.Text = "Wikipedia";
        this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
        // 
        // toolStripMenuItem2
        // 
        this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        this.toolStripMenuItem2.Size = new System.Drawing.Size(178, 6);
        // 
        // gitHubToolStripMenuItem
        // 
        this.gitHubToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gitHubToolStripMenuItem.Image")));
        this.gitHubToolStripMenuItem.Name = "gitHubToolStripMenuItem";
        this.gitHubToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
        this.gitHubToolStripMenuItem.Text = "GitHub";
        this.gitHubToolStripMenuItem.Click += new System.EventHandler(this.gitHubToolStripMenuItem_Click);
        // 
        // repositoryToolStripMenuItem
        // 
        this.repositoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("repositoryToolStripMenuItem.Image")));
        this.repositoryToolStripMenuItem.Name = "repositoryToolStripMenuItem";
        this.repositoryToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
        this.repositoryToolStripMenuItem.Text = "Repository";
        this.repositoryToolStripMenuItem.Click += new System.EventHandler(this.repositoryToolStripMenuItem_Click);
        // 
        // checkForUpdatesToolStripMenuItem
        // 
        this.checkForUpdatesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("issueToolStripMenuItem.Image")));
        this.checkForUpdatesToolStripMenuItem.Name = "issueToolStripMenuItem";
        this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
        this.checkForUpdatesToolStripMenuItem.Text = "Issue";
        this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
        // 
        // toolStripMenuItem3
        // 
        this.toolStripMenuItem3.Name = "toolStripMenuItem3";
        this.toolStripMenuItem3.Size = new System.Drawing.Size(178, 6);
        // 
        // statisticsToolStripMenuItem
        // 
        this.statisticsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
        this.statisticsToolStripMenuItem.Name = "aboutToolStripMenuItem";
        this.statisticsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
        this.statisticsToolStripMenuItem.Text = "About...";
        this.statisticsToolStripMenuItem.Click += new System.EventHandler(this.statisticsToolStripMenuItem_Click);
        // 
        // selectAllRadioButton
        // 
        this.selectAllRadioButton.AutoSize = true;
        this.selectAllRadioButton.Checked = true;
        this.selectAllRadioButton.Location = new System.Drawing.Point(283, 32);
        this.selectAllRadioButton.Name = "selectAllRadioButton";
        this.selectAllRadioButton.Size = new System.Drawing.Size(96, 17);
        this.selectAllRadioButton.TabIndex = 19;
        this.selectAllRadioButton.TabStop = true;
        this.selectAllRadioButton.Text = "Select all (ctrl)";
        this.selectAllRadioButton.UseVisualStyleBackColor = true;
        this.selectAllRadioButton.CheckedChanged += new System.EventHandler(this.selectAllRadioButton_CheckedChanged);
        // 
        // selectAllEnabledRadioButton
        // 
        this.selectAllEnabledRadioButton.AutoSize = true;
        this.selectAllEnabledRadioButton.Location = new System.Drawing.Point(283, 55);
        this.selectAllEnabledRadioButton.Name = "selectAllEnabledRadioButton";
        this.selectAllEnabledRadioButton.Size = new System.Drawing.Size(166, 17);
        this.selectAllEnabledRadioButton.TabIndex = 20;
        this.selectAllEnabledRadioButton.Text = "Select all phrases marked as enabled";
        this.selectAllEnabledRadioButton.UseVisualStyleBackColor = true;
        this.selectAllEnabledRadioButton.CheckedChanged += new System.EventHandler(this.selectAllEnabledRadioButton_CheckedChanged);
        // 
        // selectAllUntranslatedRadioButton
        // 
        this.selectAllUntranslatedRadioButton.AutoSize = true;
        this.selectAllUntranslatedRadioButton.Location = new System.Drawing.Point(283, 78);
        this.selectAllUntranslatedRadioButton.Name = "selectAllUntranslatedRadioButton";
        this.selectAllUntranslatedRadioButton.Size = new System.Drawing.Size(150, 17);
        this.selectAllUntranslatedRadioButton.TabIndex = 21;
        this.selectAllUntranslatedRadioButton.Text = "Select all untranslated phrases (das)";
        this.selectAllUntranslatedRadioButton.UseVisualStyleBackColor = true;
        this.selectAllUntranslatedRadioButton.CheckedChanged += new System.EventHandler(this.selectAllUntranslatedRadioButton_CheckedChanged);
        // 
        // selectAllForPrintoutRadioButton
        // 
        this.selectAllForPrintoutRadioButton.AutoSize = true;
        this.selectAllForPrintoutRadioButton.Location = new System.Drawing.Point(283, 101);
        this.selectAllForPrintoutRadioButton.Name = "selectAllForPrintoutRadioButton";
        this.selectAllForPrintoutRadioButton.Size = new System.Drawing.Size(156, 17);
        this.selectAllForPrintoutRadioButton.TabIndex = 22;
        this.selectAllForPrintoutRadioButton.Text = "Select all phrases on the printout";
        this.selectAllForPrintoutRadioButton.UseVisualStyleBackColor = true;
        this.selectAllForPrintoutRadioButton.CheckedChanged += new System.EventHandler(this.selectAllForPrintoutRadioButton_CheckedChanged);
        // 
        // selectAllFromLearnListRadioButton
        // 
        this.selectAllFromLearnListRadioButton.AutoSize = true;
        this.selectAllFromLearnListRadioButton.Location = new System.Drawing.Point(283, 124);
        this.selectAllFromLearnListRadioButton.Name = "selectAllFromLearnListRadioButton";
        this.selectAllFromLearnListRadioButton.Size = new System.Drawing.Size(159, 17);
        this.selectAllFromLearnListRadioButton.TabIndex = 23;
        this.selectAllFromLearnListRadioButton.Text = "Select all phrases on the learn list";
        this.selectAllFromLearnListRadioButton.UseVisualStyleBackColor = true;
        this.selectAllFromLearnListRadioButton.CheckedChanged += new System.EventHandler(this.selectAllFromLearnListRadioButton_CheckedChanged);
        // 
        // selectAllByTagRadioButton
        // 
        this.selectAllByTagRadioButton.AutoSize = true;
        this.selectAllByTagRadioButton.Location = new System.Drawing.Point(283, 147);
        this.selectAllByTagRadioButton.Name = "selectAllByTagRadioButton";
        this.selectAllByTagRadioButton.Size = new System.Drawing.Size(115, 17);
        this.selectAllByTagRadioButton.TabIndex = 24;
        this.selectAllByTagRadioButton.Text = "Select all with";
        this.selectAllByTagRadioButton.UseVisualStyleBackColor = true;
        this.selectAllByTagRadioButton.CheckedChanged += new System.EventHandler(this.selectAllByTagRadioButton_CheckedChanged);
        // 
        // tagsComboBox
        // 
        this.tagsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.tagsComboBox.Enabled = false;
        this.tagsComboBox.FormattingEnabled = true;
        this.tagsComboBox.Location = new System.Drawing.Point(427, 147);
        this.tagsComboBox.Name = "tagsComboBox";
        this.tagsComboBox.Size = new System.Drawing.Size(111, 21);
        this.tagsComboBox.TabIndex = 25;
        this.tagsComboBox.SelectedIndexChanged += new System.EventHandler(this.tagsComboBox_SelectedIndexChanged);
        // 
        // emptyTheSearchStringButton
        // 
        this.emptyTheSearchStringButton.Location = new System.Drawing.Point(7, 370);
        this.emptyTheSearchStringButton.Name = "emptyTheSearchStringButton";
        this.emptyTheSearchStringButton.Size = new System.Drawing.Size(28, 23);
        this.emptyTheSearchStringButton.TabIndex = 29;
        this.emptyTheSearchStringButton.Text = "X";
        this.emptyTheSearchStringButton.UseVisualStyleBackColor = true;
        this.emptyTheSearchStringButton.Click += new System.EventHandler(this.emptyTheSearchStringButton_Click);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(38, 372);
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Size = new System.Drawing.Size(193, 20);
        this.searchTextBox.TabIndex = 30;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        // 
        // addPhraseButton
        // 
        this.addPhraseButton.Location = new System.Drawing.Point(237, 370);
        this.addPhraseButton.Name = "searchButton";
        this.addPhraseButton.Size = new System.Drawing.Size(38, 23);
        this.addPhraseButton.TabIndex = 32;
        this.addPhraseButton.Text = "Add";
        this.addPhraseButton.UseVisualStyleBackColor = true;
        this.addPhraseButton.Click += new System.EventHandler(this.addPhraseButton_Click);
        // 
        // addToPrintoutButton
        // 
        this.addToPrintoutButton.Location = new System.Drawing.Point(283, 278);
        this.addToPrintoutButton.Name = "addToPrintoutButton";
        this.addToPrintoutButton.Size = new System.Drawing.Size(116, 23);
        this.addToPrintoutButton.TabIndex = 33;
        this.addToPrintoutButton.Text = "to printout (alt + p)";
        this.addToPrintoutButton.UseVisualStyleBackColor = true;
        this.addToPrintoutButton.Click += new System.EventHandler(this.addToPrintoutButton_Click);
        // 
        // addToLearnListButton
        // 
        this.addToLearnListButton.Location = new System.Drawing.Point(283, 343);
        this.addToLearnListButton.Name = "deleteSelectionButton";
        this.addToLearnListButton.Size = new System.Drawing.Size(117, 23);
        this.addToLearnListButton.TabIndex = 34;
        this.addToLearnListButton.Text = "Delete selected";
        this.addToLearnListButton.UseVisualStyleBackColor = true;
        this.addToLearnListButton.Click += new System.EventHandler(this.addToLearnListButton_Click);
        // 
        // createPrintoutButton
        // 
        this.createPrintoutButton.Location = new System.Drawing.Point(410, 278);
        this.createPrintoutButton.Name = "createPrintoutButton";
        this.createPrintoutButton.Size = new System.Drawing.Size(128, 49);
        this.createPrintoutButton.TabIndex = 35;
        this.createPrintoutButton.Text = "Create printout";
        this.createPrintoutButton.UseVisualStyleBackColor = true;
        this.createPrintoutButton.Click += new System.EventHandler(this.createPrintoutButton_Click);
        // 
        // startLearningButton
        // 
        this.startLearningButton.Location = new System.Drawing.Point(410, 343);
        this.startLearningButton.Name = "startLearningButton";
        this.startLearningButton.Size = new System.Drawing.Size(128, 49);
        this.startLearningButton.TabIndex = 36;
        this.startLearningButton.Text = "Start learning";
        this.startLearningButton.UseVisualStyleBackColor = true;
        this.startLearningButton.Click += new System.EventHandler(this.startLearningButton_Click);
        // 
        // countTotalLabel
        // 
        this.countTotalLabel.AutoSize = true;
        this.countTotalLabel.Location = new System.Drawing.Point(373, 34);
        this.countTotalLabel.Name = "countTotalLabel";
        this.countTotalLabel.Size = new System.Drawing.Size(19, 13);
        this.countTotalLabel.TabIndex = 37;
        this.countTotalLabel.Text = "(0)";
        // 
        // countEnabledLabel
        // 
        this.countEnabledLabel.AutoSize = true;
        this.countEnabledLabel.Location = new System.Drawing.Point(443, 57);
        this.countEnabledLabel.Name = "countEnabledLabel";
        this.countEnabledLabel.Size = new System.Drawing.Size(19, 13);
        this.countEnabledLabel.TabIndex = 38;
        this.countEnabledLabel.Text = "(0)";
        // 
        // countUntranslatedLabel
        // 
        this.countUntranslatedLabel.AutoSize = true;
        this.countUntranslatedLabel.Location = new System.Drawing.Point(427, 80);
        this.countUntranslatedLabel.Name = "countUntranslatedLabel";
        this.countUntranslatedLabel.Size = new System.Drawing.Size(19, 13);
        this.countUntranslatedLabel.TabIndex = 39;
        this.countUntranslatedLabel.Text = "(0)";
        // 
        // countForPrintoutLabel
        // 
        this.countForPrintoutLabel.AutoSize = true;
        this.countForPrintoutLabel.Location = new System.Drawing.Point(432, 103);
        this.countForPrintoutLabel.Name = "countForPrintoutLabel";
        this.countForPrintoutLabel.Size = new System.Drawing.Size(19, 13);
        this.countForPrintoutLabel.TabIndex = 40;
        this.countForPrintoutLabel.Text = "(0)";
        // 
        // countOnLearnListLabel
        // 
        this.countOnLearnListLabel.AutoSize = true;
        this.countOnLearnListLabel.Location = new System.Drawing.Point(435, 126);
        this.countOnLearnListLabel.Name = "countOnLearnListLabel";
        this.countOnLearnListLabel.Size = new System.Drawing.Size(19, 13);
        this.countOnLearnListLabel.TabIndex = 41;
        this.countOnLearnListLabel.Text = "(0)";
        // 
        // countWithTagLabel
        // 
        this.countWithTagLabel.AutoSize = true;
        this.countWithTagLabel.Location = new System.Drawing.Point(391, 149);
        this.countWithTagLabel.Name = "countWithTagLabel";
        this.countWithTagLabel.Size = new System.Drawing.Size(19, 13);
        this.countWithTagLabel.TabIndex = 42;
        this.countWithTagLabel.Text = "(0)";
        // 
        // phraseContextMenuStrip
        // 
        this.phraseContextMenuStrip.Name = "phraseContextMenuStrip";
        this.phraseContextMenuStrip.Size = new System.Drawing.Size(61, 4);
        // 
        // manageTagsButton
        // 
        this.manageTagsButton.Location = new System.Drawing.Point(427, 174);
        this.manageTagsButton.Name = "manageTagsButton";
        this.manageTagsButton.Size = new System.Drawing.Size(111, 21);
        this.manageTagsButton.TabIndex = 44;
        this.manageTagsButton.Text = "Manage tags";
        this.manageTagsButton.UseVisualStyleBackColor = true;
        this.manageTagsButton.Click += new System.EventHandler(this.manageTagsButton_Click);
        // 
        // showDateCheckBox
        // 
        this.showDateCheckBox.AutoSize = true;
        this.showDateCheckBox.Location = new System.Drawing.Point(283, 240);
        this.showDateCheckBox.Name = "showDateCheckBox";
        this.showDateCheckBox.Size = new System.Drawing.Size(49, 17);
        this.showDateCheckBox.TabIndex = 45;
        this.showDateCheckBox.Text = "Date";
        this.showDateCheckBox.UseVisualStyleBackColor = true;
        this.showDateCheckBox.CheckedChanged += new System.EventHandler(this.showDateCheckBox_CheckedChanged);
        // 
        // showTimeCheckBox
        // 
        this.showTimeCheckBox.AutoSize = true;
        this.showTimeCheckBox.Location = new System.Drawing.Point(344, 240);
        this.showTimeCheckBox.Name = "showTimeCheckBox";
        this.showTimeCheckBox.Size = new System.Drawing.Size(49, 17);
        this.showTimeCheckBox.TabIndex = 46;
        this.showTimeCheckBox.Text = "Time";
        this.showTimeCheckBox.UseVisualStyleBackColor = true;
        this.showTimeCheckBox.CheckedChanged += new System.EventHandler(this.showTimeCheckBox_CheckedChanged);
        // 
        // showPrintoutCheckBox
        // 
        this.showPrintoutCheckBox.AutoSize = true;
        this.showPrintoutCheckBox.Location = new System.Drawing.Point(404, 240);
        this.showPrintoutCheckBox.Name = "showPrintoutCheckBoxp";
        this.showPrintoutCheckBox.Size = new System.Drawing.Size(62, 17);
        this.showPrintoutCheckBox.TabIndex = 47;
        this.showPrintoutCheckBox.Text = "Printout";
        this.showPrintoutCheckBox.UseVisualStyleBackColor = true;
        this.showPrintoutCheckBox.CheckedChanged += new System.EventHandler(this.showPrintoutCheckBox_CheckedChanged);
        // 
        // showLearnListCheckBox
        // 
        this.showLearnListCheckBox.AutoSize = true;
        this.showLearnListCheckBox.Location = new System.Drawing.Point(477, 240);
        this.showLearnListCheckBox.Name = "showLearnListCheckBox";
        this.showLearnListCheckBox.Size = new System.Drawing.Size(65, 17);
        this.showLearnListCheckBox.TabIndex = 48;
        this.showLearnListCheckBox.Text = "Learn list";
        this.showLearnListCheckBox.UseVisualStyleBackColor = true;
        this.showLearnListCheckBox.CheckedChanged += new System.EventHandler(this.showLearnListCheckBox_CheckedChanged);
        // 
        // removeFromPrintoutButton
        // 
        this.removeFromPrintoutButton.Location = new System.Drawing.Point(283, 304);
        this.removeFromPrintoutButton.Name = "removeFromPrintoutButton";
        this.removeFromPrintoutButton.Size = new System.Drawing.Size(117, 23);
        this.removeFromPrintoutButton.TabIndex = 50;
        this.removeFromPrintoutButton.Text = "from printout";
        this.removeFromPrintoutButton.UseVisualStyleBackColor = true;
        this.removeFromPrintoutButton.Click += new System.EventHandler(this.removeFromPrintoutButton_Click);
        // 
        // removeFromLearnListButton
        // 
        this.removeFromLearnListButton.Location = new System.Drawing.Point(283, 370);
        this.removeFromLearnListButton.Name = "ignorePhraseButton";
        this.removeFromLearnListButton.Size = new System.Drawing.Size(117, 23);
        this.removeFromLearnListButton.TabIndex = 51;
        this.removeFromLearnListButton.Text = "Ignore selection";
        this.removeFromLearnListButton.UseVisualStyleBackColor = true;
        this.removeFromLearnListButton.Click += new System.EventHandler(this.removeFromLearnListButton_Click);
        // 
        // showColumnsLabel
        // 
        this.showColumnsLabel.AutoSize = true;
        this.showColumnsLabel.Location = new System.Drawing.Point(279, 217);
        this.showColumnsLabel.Name = "showColumnsLabel";
        this.showColumnsLabel.Size = new System.Drawing.Size(113, 13);
        this.showColumnsLabel.TabIndex = 0;
        this.showColumnsLabel.Text = "Show in result list:";
        // 
        // Accelebrain
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.ClientSize = new System.Drawing.Size(546, 398);
        this.Controls.Add(this.showColumnsLabel);
        this.Controls.Add(this.removeFromPrintoutButton);
        this.Controls.Add(this.showPrintoutCheckBox);
        this.Controls.Add(this.showDateCheckBox);
        this.Controls.Add(this.countOnLearnListLabel);
        this.Controls.Add(this.removeFromLearnListButton);
        this.Controls.Add(this.showTimeCheckBox);
        this.Controls.Add(this.showLearnListCheckBox);
        this.Controls.Add(this.countWithTagLabel);
        this.Controls.Add(this.countForPrintoutLabel);
        this.Controls.Add(this.countUntranslatedLabel);
        this.Controls.Add(this.addToLearnListButton);
        this.Controls.Add(this.countEnabledLabel);
        this.Controls.Add(this.countTotalLabel);
        this.Controls.Add(this.manageTagsButton);
        this.Controls.Add(this.addPhraseButton);
        this.Controls.Add(this.addToPrintoutButton);
        this.Controls.Add(this.searchTextBox);
        this.Controls.Add(this.createPrintoutButton);
        this.Controls.Add(this.emptyTheSearchStringButton);
        this.Controls.Add(this.startLearningButton);
        this.Controls.Add(this.menuStrip);
        this.Controls.Add(this.resultDataGridView);
        this.Controls.Add(this.selectAllRadioButton);
        this.Controls.Add(this.tagsComboBox);
        this.Controls.Add(this.selectAllByTagRadioButton);
        this.Controls.Add(this.selectAllFromLearnListRadioButton);
        this.Controls.Add(this.selectAllForPrintoutRadioButton);
        this.Controls.Add(this.selectAllUntranslatedRadioButton);
        this.Controls.Add(this.selectAllEnabledRadioButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MainMenuStrip = this.menuStrip;
        this.MaximizeBox = false;
        this.Name = "Accelebrain";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Accelebrain: One word at a time.";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Accelebrain_FormClosing);
        this.Load += new System.EventHandler(this.Accelebrain_Load);
        ((System.ComponentModel.ISupportInitialize)(this.resultDataGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.phraseEntryBindingSource)).EndInit();
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
