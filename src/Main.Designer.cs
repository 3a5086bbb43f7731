namespace Duplicate_Content_Checker_Software
{
	partial class Main
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.domainFoundsLabel = new System.Windows.Forms.Label();
			this.linksPanel = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.websiteListBox = new System.Windows.Forms.ListBox();
			this.exportButton = new System.Windows.Forms.Button();
			this.splitInThreePartsRadioButton = new System.Windows.Forms.RadioButton();
			this.splitInTwoPartsRadioButton = new System.Windows.Forms.RadioButton();
			this.fullSentencesRadioButton = new System.Windows.Forms.RadioButton();
			this.checkOnGoogleStatusLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.checkOnGoogleButton = new System.Windows.Forms.Button();
			this.cancelCheckOnGoogleButton = new System.Windows.Forms.Button();
			this.checkOnGoogleProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.keywordsTextBox = new System.Windows.Forms.RichTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.checkKeywordsStatusLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.checkKeywordsNowButton = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.finalListBoxClearAllButton = new System.Windows.Forms.Button();
			this.intermediarTextBox = new System.Windows.Forms.TextBox();
			this.finalListBox = new System.Windows.Forms.ListBox();
			this.addToFinalListButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.selectAWordTextBox = new System.Windows.Forms.TextBox();
			this.findAllButton = new System.Windows.Forms.Button();
			this.generateThesaurusButton = new System.Windows.Forms.Button();
			this.replaceWithListBox = new System.Windows.Forms.ListBox();
			this.replaceStatusLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.replaceButton = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.richTextBox = new System.Windows.Forms.RichTextBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copySelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tabControl1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(892, 118);
			this.panel1.TabIndex = 1;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.ImageList = this.imageList1;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(892, 118);
			this.tabControl1.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.PowderBlue;
			this.tabPage1.Controls.Add(this.domainFoundsLabel);
			this.tabPage1.Controls.Add(this.linksPanel);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.websiteListBox);
			this.tabPage1.Controls.Add(this.exportButton);
			this.tabPage1.Controls.Add(this.splitInThreePartsRadioButton);
			this.tabPage1.Controls.Add(this.splitInTwoPartsRadioButton);
			this.tabPage1.Controls.Add(this.fullSentencesRadioButton);
			this.tabPage1.Controls.Add(this.checkOnGoogleStatusLabel);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.checkOnGoogleButton);
			this.tabPage1.Controls.Add(this.cancelCheckOnGoogleButton);
			this.tabPage1.Controls.Add(this.checkOnGoogleProgressBar1);
			this.tabPage1.ImageIndex = 0;
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(884, 91);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Check Content";
			// 
			// domainFoundsLabel
			// 
			this.domainFoundsLabel.AutoSize = true;
			this.domainFoundsLabel.Location = new System.Drawing.Point(664, 4);
			this.domainFoundsLabel.Name = "domainFoundsLabel";
			this.domainFoundsLabel.Size = new System.Drawing.Size(10, 13);
			this.domainFoundsLabel.TabIndex = 13;
			this.domainFoundsLabel.Text = "-";
			// 
			// linksPanel
			// 
			this.linksPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.linksPanel.AutoScroll = true;
			this.linksPanel.BackColor = System.Drawing.SystemColors.Control;
			this.linksPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.linksPanel.Location = new System.Drawing.Point(667, 19);
			this.linksPanel.MinimumSize = new System.Drawing.Size(200, 0);
			this.linksPanel.Name = "linksPanel";
			this.linksPanel.Size = new System.Drawing.Size(214, 69);
			this.linksPanel.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(488, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Websites:";
			// 
			// websiteListBox
			// 
			this.websiteListBox.FormattingEnabled = true;
			this.websiteListBox.Location = new System.Drawing.Point(491, 19);
			this.websiteListBox.Name = "websiteListBox";
			this.websiteListBox.Size = new System.Drawing.Size(170, 69);
			this.websiteListBox.TabIndex = 10;
			this.websiteListBox.SelectedIndexChanged += new System.EventHandler(this.websiteListBox_SelectedIndexChanged);
			// 
			// exportButton
			// 
			this.exportButton.Location = new System.Drawing.Point(369, 6);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new System.Drawing.Size(116, 23);
			this.exportButton.TabIndex = 9;
			this.exportButton.Text = "Export...";
			this.exportButton.UseVisualStyleBackColor = true;
			this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
			// 
			// splitInThreePartsRadioButton
			// 
			this.splitInThreePartsRadioButton.AutoSize = true;
			this.splitInThreePartsRadioButton.Location = new System.Drawing.Point(8, 55);
			this.splitInThreePartsRadioButton.Name = "splitInThreePartsRadioButton";
			this.splitInThreePartsRadioButton.Size = new System.Drawing.Size(109, 17);
			this.splitInThreePartsRadioButton.TabIndex = 8;
			this.splitInThreePartsRadioButton.Text = "Split in three parts";
			this.splitInThreePartsRadioButton.UseVisualStyleBackColor = true;
			// 
			// splitInTwoPartsRadioButton
			// 
			this.splitInTwoPartsRadioButton.AutoSize = true;
			this.splitInTwoPartsRadioButton.Location = new System.Drawing.Point(8, 32);
			this.splitInTwoPartsRadioButton.Name = "splitInTwoPartsRadioButton";
			this.splitInTwoPartsRadioButton.Size = new System.Drawing.Size(102, 17);
			this.splitInTwoPartsRadioButton.TabIndex = 7;
			this.splitInTwoPartsRadioButton.Text = "Split in two parts";
			this.splitInTwoPartsRadioButton.UseVisualStyleBackColor = true;
			// 
			// fullSentencesRadioButton
			// 
			this.fullSentencesRadioButton.AutoSize = true;
			this.fullSentencesRadioButton.Checked = true;
			this.fullSentencesRadioButton.Location = new System.Drawing.Point(8, 9);
			this.fullSentencesRadioButton.Name = "fullSentencesRadioButton";
			this.fullSentencesRadioButton.Size = new System.Drawing.Size(93, 17);
			this.fullSentencesRadioButton.TabIndex = 3;
			this.fullSentencesRadioButton.TabStop = true;
			this.fullSentencesRadioButton.Text = "Full sentences";
			this.fullSentencesRadioButton.UseVisualStyleBackColor = true;
			// 
			// checkOnGoogleStatusLabel
			// 
			this.checkOnGoogleStatusLabel.AutoSize = true;
			this.checkOnGoogleStatusLabel.Location = new System.Drawing.Point(168, 61);
			this.checkOnGoogleStatusLabel.Name = "checkOnGoogleStatusLabel";
			this.checkOnGoogleStatusLabel.Size = new System.Drawing.Size(10, 13);
			this.checkOnGoogleStatusLabel.TabIndex = 6;
			this.checkOnGoogleStatusLabel.Text = "-";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(125, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Status:";
			// 
			// checkOnGoogleButton
			// 
			this.checkOnGoogleButton.Location = new System.Drawing.Point(125, 6);
			this.checkOnGoogleButton.Name = "checkOnGoogleButton";
			this.checkOnGoogleButton.Size = new System.Drawing.Size(116, 23);
			this.checkOnGoogleButton.TabIndex = 3;
			this.checkOnGoogleButton.Text = "Check Now...";
			this.checkOnGoogleButton.UseVisualStyleBackColor = true;
			this.checkOnGoogleButton.Click += new System.EventHandler(this.checkOnGoogleButton_Click);
			// 
			// cancelCheckOnGoogleButton
			// 
			this.cancelCheckOnGoogleButton.Enabled = false;
			this.cancelCheckOnGoogleButton.Location = new System.Drawing.Point(247, 6);
			this.cancelCheckOnGoogleButton.Name = "cancelCheckOnGoogleButton";
			this.cancelCheckOnGoogleButton.Size = new System.Drawing.Size(116, 23);
			this.cancelCheckOnGoogleButton.TabIndex = 4;
			this.cancelCheckOnGoogleButton.Text = "Cancel";
			this.cancelCheckOnGoogleButton.UseVisualStyleBackColor = true;
			this.cancelCheckOnGoogleButton.Click += new System.EventHandler(this.cancelCheckOnGoogleButton_Click);
			// 
			// checkOnGoogleProgressBar1
			// 
			this.checkOnGoogleProgressBar1.Location = new System.Drawing.Point(125, 35);
			this.checkOnGoogleProgressBar1.Name = "checkOnGoogleProgressBar1";
			this.checkOnGoogleProgressBar1.Size = new System.Drawing.Size(360, 23);
			this.checkOnGoogleProgressBar1.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.PowderBlue;
			this.tabPage2.Controls.Add(this.keywordsTextBox);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.checkKeywordsStatusLabel);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.checkKeywordsNowButton);
			this.tabPage2.ImageIndex = 1;
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(963, 91);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Check Keywords";
			// 
			// keywordsTextBox
			// 
			this.keywordsTextBox.Location = new System.Drawing.Point(11, 19);
			this.keywordsTextBox.Name = "keywordsTextBox";
			this.keywordsTextBox.Size = new System.Drawing.Size(236, 67);
			this.keywordsTextBox.TabIndex = 9;
			this.keywordsTextBox.Text = "";
			this.keywordsTextBox.WordWrap = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 3);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(160, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Keywords, one keyword per line:";
			// 
			// checkKeywordsStatusLabel
			// 
			this.checkKeywordsStatusLabel.AutoSize = true;
			this.checkKeywordsStatusLabel.Location = new System.Drawing.Point(296, 45);
			this.checkKeywordsStatusLabel.Name = "checkKeywordsStatusLabel";
			this.checkKeywordsStatusLabel.Size = new System.Drawing.Size(10, 13);
			this.checkKeywordsStatusLabel.TabIndex = 6;
			this.checkKeywordsStatusLabel.Text = "-";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(253, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Status:";
			// 
			// checkKeywordsNowButton
			// 
			this.checkKeywordsNowButton.Location = new System.Drawing.Point(253, 19);
			this.checkKeywordsNowButton.Name = "checkKeywordsNowButton";
			this.checkKeywordsNowButton.Size = new System.Drawing.Size(116, 23);
			this.checkKeywordsNowButton.TabIndex = 3;
			this.checkKeywordsNowButton.Text = "Check Now...";
			this.checkKeywordsNowButton.UseVisualStyleBackColor = true;
			this.checkKeywordsNowButton.Click += new System.EventHandler(this.checkKeywordsNowButton_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.PowderBlue;
			this.tabPage3.Controls.Add(this.finalListBoxClearAllButton);
			this.tabPage3.Controls.Add(this.intermediarTextBox);
			this.tabPage3.Controls.Add(this.finalListBox);
			this.tabPage3.Controls.Add(this.addToFinalListButton);
			this.tabPage3.Controls.Add(this.label1);
			this.tabPage3.Controls.Add(this.selectAWordTextBox);
			this.tabPage3.Controls.Add(this.findAllButton);
			this.tabPage3.Controls.Add(this.generateThesaurusButton);
			this.tabPage3.Controls.Add(this.replaceWithListBox);
			this.tabPage3.Controls.Add(this.replaceStatusLabel);
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Controls.Add(this.replaceButton);
			this.tabPage3.ImageIndex = 2;
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(963, 91);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Replace from Thesaurus";
			// 
			// finalListBoxClearAllButton
			// 
			this.finalListBoxClearAllButton.Location = new System.Drawing.Point(728, 19);
			this.finalListBoxClearAllButton.Name = "finalListBoxClearAllButton";
			this.finalListBoxClearAllButton.Size = new System.Drawing.Size(135, 23);
			this.finalListBoxClearAllButton.TabIndex = 20;
			this.finalListBoxClearAllButton.Text = "Clear All";
			this.finalListBoxClearAllButton.UseVisualStyleBackColor = true;
			this.finalListBoxClearAllButton.Click += new System.EventHandler(this.finalListBoxClearAllButton_Click);
			// 
			// intermediarTextBox
			// 
			this.intermediarTextBox.Location = new System.Drawing.Point(441, 22);
			this.intermediarTextBox.Name = "intermediarTextBox";
			this.intermediarTextBox.Size = new System.Drawing.Size(135, 20);
			this.intermediarTextBox.TabIndex = 19;
			// 
			// finalListBox
			// 
			this.finalListBox.FormattingEnabled = true;
			this.finalListBox.Location = new System.Drawing.Point(582, 6);
			this.finalListBox.Name = "finalListBox";
			this.finalListBox.Size = new System.Drawing.Size(140, 82);
			this.finalListBox.TabIndex = 18;
			// 
			// addToFinalListButton
			// 
			this.addToFinalListButton.Location = new System.Drawing.Point(441, 48);
			this.addToFinalListButton.Name = "addToFinalListButton";
			this.addToFinalListButton.Size = new System.Drawing.Size(135, 23);
			this.addToFinalListButton.TabIndex = 17;
			this.addToFinalListButton.Text = "Add >";
			this.addToFinalListButton.UseVisualStyleBackColor = true;
			this.addToFinalListButton.Click += new System.EventHandler(this.addToFinalListButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Copy Paste a word here";
			// 
			// selectAWordTextBox
			// 
			this.selectAWordTextBox.Location = new System.Drawing.Point(6, 22);
			this.selectAWordTextBox.Name = "selectAWordTextBox";
			this.selectAWordTextBox.Size = new System.Drawing.Size(140, 20);
			this.selectAWordTextBox.TabIndex = 15;
			// 
			// findAllButton
			// 
			this.findAllButton.Location = new System.Drawing.Point(6, 48);
			this.findAllButton.Name = "findAllButton";
			this.findAllButton.Size = new System.Drawing.Size(140, 23);
			this.findAllButton.TabIndex = 14;
			this.findAllButton.Text = "Find all";
			this.findAllButton.UseVisualStyleBackColor = true;
			this.findAllButton.Click += new System.EventHandler(this.findAllButton_Click);
			// 
			// generateThesaurusButton
			// 
			this.generateThesaurusButton.Location = new System.Drawing.Point(154, 20);
			this.generateThesaurusButton.Name = "generateThesaurusButton";
			this.generateThesaurusButton.Size = new System.Drawing.Size(135, 23);
			this.generateThesaurusButton.TabIndex = 13;
			this.generateThesaurusButton.Text = "Generate Thesaurus >";
			this.generateThesaurusButton.UseVisualStyleBackColor = true;
			this.generateThesaurusButton.Click += new System.EventHandler(this.generateThesaurusButton_Click);
			// 
			// replaceWithListBox
			// 
			this.replaceWithListBox.FormattingEnabled = true;
			this.replaceWithListBox.Location = new System.Drawing.Point(295, 6);
			this.replaceWithListBox.Name = "replaceWithListBox";
			this.replaceWithListBox.Size = new System.Drawing.Size(140, 82);
			this.replaceWithListBox.TabIndex = 12;
			this.replaceWithListBox.SelectedIndexChanged += new System.EventHandler(this.replaceWithListBox_SelectedIndexChanged);
			// 
			// replaceStatusLabel
			// 
			this.replaceStatusLabel.AutoSize = true;
			this.replaceStatusLabel.Location = new System.Drawing.Point(51, 75);
			this.replaceStatusLabel.Name = "replaceStatusLabel";
			this.replaceStatusLabel.Size = new System.Drawing.Size(10, 13);
			this.replaceStatusLabel.TabIndex = 11;
			this.replaceStatusLabel.Text = "-";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 75);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Status:";
			// 
			// replaceButton
			// 
			this.replaceButton.Location = new System.Drawing.Point(728, 48);
			this.replaceButton.Name = "replaceButton";
			this.replaceButton.Size = new System.Drawing.Size(135, 23);
			this.replaceButton.TabIndex = 9;
			this.replaceButton.Text = "Replace All";
			this.replaceButton.UseVisualStyleBackColor = true;
			this.replaceButton.Click += new System.EventHandler(this.replaceButton_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "check.ico");
			this.imageList1.Images.SetKeyName(1, "kmessedwords.png");
			this.imageList1.Images.SetKeyName(2, "replace2.ico");
			// 
			// richTextBox
			// 
			this.richTextBox.ContextMenuStrip = this.contextMenuStrip1;
			this.richTextBox.DetectUrls = false;
			this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox.EnableAutoDragDrop = true;
			this.richTextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.richTextBox.Location = new System.Drawing.Point(0, 142);
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.Size = new System.Drawing.Size(892, 502);
			this.richTextBox.TabIndex = 2;
			this.richTextBox.Text = resources.GetString("richTextBox.Text");
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.copySelectionToolStripMenuItem,
			this.clearAllToolStripMenuItem,
			this.selectAllToolStripMenuItem,
			this.pasteToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(157, 92);
			// 
			// copySelectionToolStripMenuItem
			// 
			this.copySelectionToolStripMenuItem.Name = "copySelectionToolStripMenuItem";
			this.copySelectionToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.copySelectionToolStripMenuItem.Text = "Copy Selection";
			this.copySelectionToolStripMenuItem.Click += new System.EventHandler(this.copySelectionToolStripMenuItem_Click);
			// 
			// clearAllToolStripMenuItem
			// 
			this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
			this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.clearAllToolStripMenuItem.Text = "Clear All";
			this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.pasteToolStripMenuItem.Text = "Paste";
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 644);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(892, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(892, 24);
			this.menuStrip1.TabIndex = 4;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = global::Duplicate_Content_Checker_Software.Properties.Resources.exit;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.licenceToolStripMenuItem,
			this.aboutToolStripMenuItem1});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// licenceToolStripMenuItem
			// 
			this.licenceToolStripMenuItem.Image = global::Duplicate_Content_Checker_Software.Properties.Resources.key1;
			this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
			this.licenceToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
			this.licenceToolStripMenuItem.Text = "&Licence";
			this.licenceToolStripMenuItem.Click += new System.EventHandler(this.licenceToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem1
			// 
			this.aboutToolStripMenuItem1.Image = global::Duplicate_Content_Checker_Software.Properties.Resources.about;
			this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
			this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
			this.aboutToolStripMenuItem1.Text = "&About";
			this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 666);
			this.Controls.Add(this.richTextBox);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Web Duplicate Finder";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.panel1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label checkOnGoogleStatusLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button checkOnGoogleButton;
		private System.Windows.Forms.Button cancelCheckOnGoogleButton;
		private System.Windows.Forms.ProgressBar checkOnGoogleProgressBar1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label checkKeywordsStatusLabel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button checkKeywordsNowButton;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.RichTextBox richTextBox;
		private System.Windows.Forms.RadioButton fullSentencesRadioButton;
		private System.Windows.Forms.RadioButton splitInThreePartsRadioButton;
		private System.Windows.Forms.RadioButton splitInTwoPartsRadioButton;
		private System.Windows.Forms.Button replaceButton;
		private System.Windows.Forms.Label replaceStatusLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button exportButton;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem copySelectionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.RichTextBox keywordsTextBox;
		private System.Windows.Forms.ListBox replaceWithListBox;
		private System.Windows.Forms.Button generateThesaurusButton;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.Button findAllButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox selectAWordTextBox;
		private System.Windows.Forms.Button addToFinalListButton;
		private System.Windows.Forms.TextBox intermediarTextBox;
		private System.Windows.Forms.ListBox finalListBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ListBox websiteListBox;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button finalListBoxClearAllButton;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem licenceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
		private System.Windows.Forms.Panel linksPanel;
		private System.Windows.Forms.Label domainFoundsLabel;
	}
}
