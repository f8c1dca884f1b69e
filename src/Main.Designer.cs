namespace TelteRio
{
    partial class Main
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.scn = new System.Windows.Forms.TabPage();
            this.Paused = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ScnTree = new System.Windows.Forms.TreeView();
            this.DescriptionText = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Status = new System.Windows.Forms.ToolStripLabel();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.LaunchOrbiter = new System.Windows.Forms.Button();
            this.opt = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PriorityWinter = new System.Windows.Forms.RadioButton();
            this.PrioritySummer = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.DefaultMonthList = new System.Windows.Forms.ComboBox();
            this.MissingTexBehaviour = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ClientSelect = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OrbiterPath = new System.Windows.Forms.TextBox();
            this.FetchOrbPath = new System.Windows.Forms.Button();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.tex = new System.Windows.Forms.TabPage();
            this.SaveTex = new System.Windows.Forms.Button();
            this.AddSeasonTexture = new System.Windows.Forms.Button();
            this.FetchTexture = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.TexPath = new System.Windows.Forms.TextBox();
            this.TexFolder = new System.Windows.Forms.RadioButton();
            this.TexCompressed = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.MonthList = new System.Windows.Forms.ComboBox();
            this.Icons = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.scn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.opt.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.scn);
            this.tabControl1.Controls.Add(this.opt);
            this.tabControl1.Controls.Add(this.tex);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(609, 587);
            this.tabControl1.TabIndex = 0;
            // 
            // scn
            // 
            this.scn.Controls.Add(this.Paused);
            this.scn.Controls.Add(this.splitContainer1);
            this.scn.Controls.Add(this.toolStrip1);
            this.scn.Controls.Add(this.LaunchOrbiter);
            this.scn.Location = new System.Drawing.Point(4, 22);
            this.scn.Name = "scn";
            this.scn.Padding = new System.Windows.Forms.Padding(3);
            this.scn.Size = new System.Drawing.Size(601, 561);
            this.scn.TabIndex = 0;
            this.scn.Text = "Scenarios";
            this.scn.ToolTipText = "Load any Orbiter Scenario";
            this.scn.UseVisualStyleBackColor = true;
            // 
            // Paused
            // 
            this.Paused.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Paused.AutoSize = true;
            this.Paused.Location = new System.Drawing.Point(506, 9);
            this.Paused.Name = "Paused";
            this.Paused.Size = new System.Drawing.Size(86, 17);
            this.Paused.TabIndex = 7;
            this.Paused.Text = "Start paused";
            this.Paused.UseVisualStyleBackColor = true;
            this.Paused.CheckedChanged += new System.EventHandler(this.Paused_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Location = new System.Drawing.Point(9, 32);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ScnTree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DescriptionText);
            this.splitContainer1.Size = new System.Drawing.Size(586, 451);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 6;
            // 
            // ScnTree
            // 
            this.ScnTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.ScnTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScnTree.Location = new System.Drawing.Point(0, 0);
            this.ScnTree.Name = "ScnTree";
            this.ScnTree.Size = new System.Drawing.Size(582, 246);
            this.ScnTree.TabIndex = 0;
            this.ScnTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ScnTree_AfterSelect);
            this.ScnTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.ScnTree_NodeMouseDoubleClick);
            // 
            // DescriptionText
            // 
            this.DescriptionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescriptionText.Location = new System.Drawing.Point(0, 0);
            this.DescriptionText.Multiline = true;
            this.DescriptionText.Name = "DescriptionText";
            this.DescriptionText.ReadOnly = true;
            this.DescriptionText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionText.Size = new System.Drawing.Size(582, 193);
            this.DescriptionText.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status,
            this.ProgressBar});
            this.toolStrip1.Location = new System.Drawing.Point(3, 533);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(595, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(42, 22);
            this.Status.Text = "Ready.";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(250, 22);
            this.ProgressBar.Visible = false;
            // 
            // LaunchOrbiter
            // 
            this.LaunchOrbiter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LaunchOrbiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LaunchOrbiter.Location = new System.Drawing.Point(14, 489);
            this.LaunchOrbiter.Name = "LaunchOrbiter";
            this.LaunchOrbiter.Size = new System.Drawing.Size(575, 44);
            this.LaunchOrbiter.TabIndex = 2;
            this.LaunchOrbiter.Text = "Open Orbiter";
            this.LaunchOrbiter.UseVisualStyleBackColor = true;
            this.LaunchOrbiter.Click += new System.EventHandler(this.LaunchOrbiter_Click);
            // 
            // opt
            // 
            this.opt.Controls.Add(this.groupBox2);
            this.opt.Controls.Add(this.groupBox1);
            this.opt.Controls.Add(this.SaveBtn);
            this.opt.Location = new System.Drawing.Point(4, 22);
            this.opt.Name = "opt";
            this.opt.Padding = new System.Windows.Forms.Padding(3);
            this.opt.Size = new System.Drawing.Size(555, 532);
            this.opt.TabIndex = 1;
            this.opt.Text = "Options";
            this.opt.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.PriorityWinter);
            this.groupBox2.Controls.Add(this.PrioritySummer);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.DefaultMonthList);
            this.groupBox2.Controls.Add(this.MissingTexBehaviour);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(8, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(533, 181);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Textures";
            // 
            // PriorityWinter
            // 
            this.PriorityWinter.AutoSize = true;
            this.PriorityWinter.Location = new System.Drawing.Point(246, 128);
            this.PriorityWinter.Name = "PriorityWinter";
            this.PriorityWinter.Size = new System.Drawing.Size(97, 17);
            this.PriorityWinter.TabIndex = 4;
            this.PriorityWinter.TabStop = true;
            this.PriorityWinter.Text = "Towards winter";
            this.PriorityWinter.UseVisualStyleBackColor = true;
            this.PriorityWinter.CheckedChanged += new System.EventHandler(this.PriorityWinter_CheckedChanged);
            // 
            // PrioritySummer
            // 
            this.PrioritySummer.AutoSize = true;
            this.PrioritySummer.Location = new System.Drawing.Point(135, 128);
            this.PrioritySummer.Name = "PrioritySummer";
            this.PrioritySummer.Size = new System.Drawing.Size(105, 17);
            this.PrioritySummer.TabIndex = 4;
            this.PrioritySummer.TabStop = true;
            this.PrioritySummer.Text = "Towards summer";
            this.PrioritySummer.UseVisualStyleBackColor = true;
            this.PrioritySummer.CheckedChanged += new System.EventHandler(this.PrioritySummer_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Priority:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Chosen month\'s texture:";
            // 
            // DefaultMonthList
            // 
            this.DefaultMonthList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultMonthList.FormattingEnabled = true;
            this.DefaultMonthList.Location = new System.Drawing.Point(135, 77);
            this.DefaultMonthList.Name = "DefaultMonthList";
            this.DefaultMonthList.Size = new System.Drawing.Size(208, 21);
            this.DefaultMonthList.TabIndex = 1;
            this.DefaultMonthList.SelectedIndexChanged += new System.EventHandler(this.DefaultMonthList_SelectedIndexChanged);
            // 
            // MissingTexBehaviour
            // 
            this.MissingTexBehaviour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MissingTexBehaviour.FormattingEnabled = true;
            this.MissingTexBehaviour.Items.AddRange(new object[] {
            "Leave default texture",
            "Use a particular month texture",
            "Use the closest month\'s texture"});
            this.MissingTexBehaviour.Location = new System.Drawing.Point(135, 26);
            this.MissingTexBehaviour.Name = "MissingTexBehaviour";
            this.MissingTexBehaviour.Size = new System.Drawing.Size(208, 21);
            this.MissingTexBehaviour.TabIndex = 1;
            this.MissingTexBehaviour.SelectedIndexChanged += new System.EventHandler(this.MissingTexBehaviour_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "If textures unavaliable:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ClientSelect);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.OrbiterPath);
            this.groupBox1.Controls.Add(this.FetchOrbPath);
            this.groupBox1.Location = new System.Drawing.Point(8, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(539, 156);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Orbiter";
            // 
            // ClientSelect
            // 
            this.ClientSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClientSelect.FormattingEnabled = true;
            this.ClientSelect.Items.AddRange(new object[] {
            "Inline Client (D3D7)",
            "No Grpahics (Console/D3D9/D3D11)"});
            this.ClientSelect.Location = new System.Drawing.Point(6, 125);
            this.ClientSelect.Name = "ClientSelect";
            this.ClientSelect.Size = new System.Drawing.Size(264, 21);
            this.ClientSelect.TabIndex = 4;
            this.ClientSelect.SelectedIndexChanged += new System.EventHandler(this.ClientSelect_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Using client:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Orbiter Path";
            // 
            // OrbiterPath
            // 
            this.OrbiterPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrbiterPath.Location = new System.Drawing.Point(6, 41);
            this.OrbiterPath.Name = "OrbiterPath";
            this.OrbiterPath.Size = new System.Drawing.Size(477, 20);
            this.OrbiterPath.TabIndex = 0;
            this.OrbiterPath.TextChanged += new System.EventHandler(this.OrbiterPath_TextChanged);
            // 
            // FetchOrbPath
            // 
            this.FetchOrbPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FetchOrbPath.Location = new System.Drawing.Point(489, 39);
            this.FetchOrbPath.Name = "FetchOrbPath";
            this.FetchOrbPath.Size = new System.Drawing.Size(44, 23);
            this.FetchOrbPath.TabIndex = 1;
            this.FetchOrbPath.Text = "...";
            this.FetchOrbPath.UseVisualStyleBackColor = true;
            this.FetchOrbPath.Click += new System.EventHandler(this.FetchOrbPath_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveBtn.Location = new System.Drawing.Point(472, 503);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(75, 23);
            this.SaveBtn.TabIndex = 3;
            this.SaveBtn.Text = "Save";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // tex
            // 
            this.tex.Controls.Add(this.SaveTex);
            this.tex.Controls.Add(this.AddSeasonTexture);
            this.tex.Controls.Add(this.FetchTexture);
            this.tex.Controls.Add(this.label4);
            this.tex.Controls.Add(this.TexPath);
            this.tex.Controls.Add(this.TexFolder);
            this.tex.Controls.Add(this.TexCompressed);
            this.tex.Controls.Add(this.label3);
            this.tex.Controls.Add(this.MonthList);
            this.tex.Location = new System.Drawing.Point(4, 22);
            this.tex.Name = "tex";
            this.tex.Size = new System.Drawing.Size(555, 532);
            this.tex.TabIndex = 2;
            this.tex.Text = "Textures";
            this.tex.UseVisualStyleBackColor = true;
            // 
            // SaveTex
            // 
            this.SaveTex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveTex.Location = new System.Drawing.Point(472, 501);
            this.SaveTex.Name = "SaveTex";
            this.SaveTex.Size = new System.Drawing.Size(75, 23);
            this.SaveTex.TabIndex = 8;
            this.SaveTex.Text = "Save";
            this.SaveTex.UseVisualStyleBackColor = true;
            this.SaveTex.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // AddSeasonTexture
            // 
            this.AddSeasonTexture.Location = new System.Drawing.Point(43, 136);
            this.AddSeasonTexture.Name = "AddSeasonTexture";
            this.AddSeasonTexture.Size = new System.Drawing.Size(75, 23);
            this.AddSeasonTexture.TabIndex = 7;
            this.AddSeasonTexture.Text = "Add";
            this.AddSeasonTexture.UseVisualStyleBackColor = true;
            this.AddSeasonTexture.Click += new System.EventHandler(this.AddSeasonTexture_Click);
            // 
            // FetchTexture
            // 
            this.FetchTexture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FetchTexture.Location = new System.Drawing.Point(474, 107);
            this.FetchTexture.Name = "FetchTexture";
            this.FetchTexture.Size = new System.Drawing.Size(38, 23);
            this.FetchTexture.TabIndex = 6;
            this.FetchTexture.Text = "...";
            this.FetchTexture.UseVisualStyleBackColor = true;
            this.FetchTexture.Click += new System.EventHandler(this.FetchTexture_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(57, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Path to the texture:";
            // 
            // TexPath
            // 
            this.TexPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TexPath.Location = new System.Drawing.Point(43, 109);
            this.TexPath.Name = "TexPath";
            this.TexPath.Size = new System.Drawing.Size(425, 20);
            this.TexPath.TabIndex = 4;
            // 
            // TexFolder
            // 
            this.TexFolder.AutoSize = true;
            this.TexFolder.Location = new System.Drawing.Point(193, 64);
            this.TexFolder.Name = "TexFolder";
            this.TexFolder.Size = new System.Drawing.Size(54, 17);
            this.TexFolder.TabIndex = 3;
            this.TexFolder.TabStop = true;
            this.TexFolder.Text = "Folder";
            this.TexFolder.UseVisualStyleBackColor = true;
            // 
            // TexCompressed
            // 
            this.TexCompressed.AutoSize = true;
            this.TexCompressed.Enabled = false;
            this.TexCompressed.Location = new System.Drawing.Point(43, 64);
            this.TexCompressed.Name = "TexCompressed";
            this.TexCompressed.Size = new System.Drawing.Size(99, 17);
            this.TexCompressed.TabIndex = 2;
            this.TexCompressed.TabStop = true;
            this.TexCompressed.Text = "Compressed file";
            this.TexCompressed.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Choose Month:";
            // 
            // MonthList
            // 
            this.MonthList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MonthList.FormattingEnabled = true;
            this.MonthList.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.MonthList.Location = new System.Drawing.Point(43, 36);
            this.MonthList.Name = "MonthList";
            this.MonthList.Size = new System.Drawing.Size(204, 21);
            this.MonthList.TabIndex = 0;
            this.MonthList.SelectedIndexChanged += new System.EventHandler(this.MonthList_SelectedIndexChanged);
            // 
            // Icons
            // 
            this.Icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Icons.ImageStream")));
            this.Icons.TransparentColor = System.Drawing.Color.Transparent;
            this.Icons.Images.SetKeyName(0, "folder.png");
            this.Icons.Images.SetKeyName(1, "Orbiter.ico");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 587);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.Text = "Synolin\'s seasonal textures Orbiter Launcher";
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.tabControl1.ResumeLayout(false);
            this.scn.ResumeLayout(false);
            this.scn.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.opt.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tex.ResumeLayout(false);
            this.tex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage scn;
        private System.Windows.Forms.TabPage opt;
        private System.Windows.Forms.TabPage tex;
        private System.Windows.Forms.Button LaunchOrbiter;
        private System.Windows.Forms.TreeView ScnTree;
        private System.Windows.Forms.ImageList Icons;
        private System.Windows.Forms.TextBox DescriptionText;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel Status;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button FetchOrbPath;
        private System.Windows.Forms.TextBox OrbiterPath;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox DefaultMonthList;
        private System.Windows.Forms.ComboBox MissingTexBehaviour;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ClientSelect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button AddSeasonTexture;
        private System.Windows.Forms.Button FetchTexture;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TexPath;
        private System.Windows.Forms.RadioButton TexFolder;
        private System.Windows.Forms.RadioButton TexCompressed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox MonthList;
        private System.Windows.Forms.RadioButton PriorityWinter;
        private System.Windows.Forms.RadioButton PrioritySummer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button SaveTex;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox Paused;
    }
}
