namespace Talvilia.Frameword
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.playButton = new System.Windows.Forms.ToolStripButton();
			this.gradeButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.openButton = new System.Windows.Forms.ToolStripButton();
			this.saveButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.generateEditableButton = new System.Windows.Forms.ToolStripButton();
			this.frameBox = new System.Windows.Forms.GroupBox();
			this.playableFrameControl1 = new Talvilia.Frameword.PlayableFrameControl();
			this.editableFrameControl1 = new Talvilia.Frameword.EditableFrameControl();
			this.wordsBox = new System.Windows.Forms.GroupBox();
			this.wordsPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.generatePlayableButton = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.frameBox.SuspendLayout();
			this.wordsBox.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generatePlayableButton,
            this.playButton,
            this.gradeButton,
            this.toolStripSeparator1,
            this.openButton,
            this.saveButton,
            this.toolStripSeparator2,
            this.generateEditableButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(923, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// playButton
			// 
			this.playButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.playButton.Image = ((System.Drawing.Image)(resources.GetObject("playButton.Image")));
			this.playButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.playButton.Name = "playButton";
			this.playButton.Size = new System.Drawing.Size(31, 22);
			this.playButton.Text = "Play";
			this.playButton.Click += new System.EventHandler(this.playButton_Click);
			// 
			// gradeButton
			// 
			this.gradeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.gradeButton.Image = ((System.Drawing.Image)(resources.GetObject("gradeButton.Image")));
			this.gradeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.gradeButton.Name = "gradeButton";
			this.gradeButton.Size = new System.Drawing.Size(40, 22);
			this.gradeButton.Text = "Grade";
			this.gradeButton.Click += new System.EventHandler(this.gradeButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// openButton
			// 
			this.openButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.openButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openButton.Name = "openButton";
			this.openButton.Size = new System.Drawing.Size(37, 22);
			this.openButton.Text = "Open";
			this.openButton.Click += new System.EventHandler(this.openButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(35, 22);
			this.saveButton.Text = "Save";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// generateEditableButton
			// 
			this.generateEditableButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.generateEditableButton.Image = ((System.Drawing.Image)(resources.GetObject("generateEditableButton.Image")));
			this.generateEditableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.generateEditableButton.Name = "generateEditableButton";
			this.generateEditableButton.Size = new System.Drawing.Size(97, 22);
			this.generateEditableButton.Text = "Generate Editable";
			this.generateEditableButton.Click += new System.EventHandler(this.generateEditableButton_Click);
			// 
			// frameBox
			// 
			this.frameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.frameBox.Controls.Add(this.playableFrameControl1);
			this.frameBox.Controls.Add(this.editableFrameControl1);
			this.frameBox.Location = new System.Drawing.Point(3, 3);
			this.frameBox.Name = "frameBox";
			this.frameBox.Size = new System.Drawing.Size(428, 483);
			this.frameBox.TabIndex = 1;
			this.frameBox.TabStop = false;
			this.frameBox.Text = "Frame";
			// 
			// playableFrameControl1
			// 
			this.playableFrameControl1.Location = new System.Drawing.Point(7, 20);
			this.playableFrameControl1.Name = "playableFrameControl1";
			this.playableFrameControl1.Size = new System.Drawing.Size(406, 433);
			this.playableFrameControl1.TabIndex = 1;
			this.playableFrameControl1.Visible = false;
			// 
			// editableFrameControl1
			// 
			this.editableFrameControl1.Location = new System.Drawing.Point(7, 20);
			this.editableFrameControl1.Name = "editableFrameControl1";
			this.editableFrameControl1.Size = new System.Drawing.Size(406, 433);
			this.editableFrameControl1.TabIndex = 0;
			// 
			// wordsBox
			// 
			this.wordsBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.wordsBox.Controls.Add(this.wordsPanel);
			this.wordsBox.Location = new System.Drawing.Point(3, 3);
			this.wordsBox.Name = "wordsBox";
			this.wordsBox.Size = new System.Drawing.Size(454, 483);
			this.wordsBox.TabIndex = 2;
			this.wordsBox.TabStop = false;
			this.wordsBox.Text = "Words";
			// 
			// wordsPanel
			// 
			this.wordsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.wordsPanel.AutoScroll = true;
			this.wordsPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.wordsPanel.Location = new System.Drawing.Point(7, 20);
			this.wordsPanel.Name = "wordsPanel";
			this.wordsPanel.Size = new System.Drawing.Size(441, 457);
			this.wordsPanel.TabIndex = 0;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(13, 41);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.frameBox);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.wordsBox);
			this.splitContainer1.Size = new System.Drawing.Size(898, 489);
			this.splitContainer1.SplitterDistance = 434;
			this.splitContainer1.TabIndex = 3;
			// 
			// generatePlayableButton
			// 
			this.generatePlayableButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.generatePlayableButton.Image = ((System.Drawing.Image)(resources.GetObject("generatePlayableButton.Image")));
			this.generatePlayableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.generatePlayableButton.Name = "generatePlayableButton";
			this.generatePlayableButton.Size = new System.Drawing.Size(100, 22);
			this.generatePlayableButton.Text = "Generate Playable";
			this.generatePlayableButton.Click += new System.EventHandler(this.generatePlayableButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(923, 542);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip1);
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.Text = "Frameword";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.frameBox.ResumeLayout(false);
			this.wordsBox.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton saveButton;
		private System.Windows.Forms.ToolStripButton openButton;
		private System.Windows.Forms.GroupBox frameBox;
		private System.Windows.Forms.GroupBox wordsBox;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.FlowLayoutPanel wordsPanel;
        private EditableFrameControl editableFrameControl1;
		private PlayableFrameControl playableFrameControl1;
		private System.Windows.Forms.ToolStripButton playButton;
		private System.Windows.Forms.ToolStripButton gradeButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton generateEditableButton;
        private System.Windows.Forms.ToolStripButton generatePlayableButton;

	}
}
