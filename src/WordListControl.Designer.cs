namespace Talvilia.Frameword
{
	partial class WordListControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.letterCountLabel = new System.Windows.Forms.Label();
			this.wordListPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// letterCountLabel
			// 
			this.letterCountLabel.AutoSize = true;
			this.letterCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.letterCountLabel.Location = new System.Drawing.Point(3, 0);
			this.letterCountLabel.Name = "letterCountLabel";
			this.letterCountLabel.Size = new System.Drawing.Size(93, 20);
			this.letterCountLabel.TabIndex = 0;
			this.letterCountLabel.Text = "{0} Letters";
			// 
			// wordListPanel
			// 
			this.wordListPanel.AutoSize = true;
			this.wordListPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.wordListPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.wordListPanel.Location = new System.Drawing.Point(7, 30);
			this.wordListPanel.Margin = new System.Windows.Forms.Padding(0);
			this.wordListPanel.Name = "wordListPanel";
			this.wordListPanel.Size = new System.Drawing.Size(0, 0);
			this.wordListPanel.TabIndex = 3;
			// 
			// WordListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.wordListPanel);
			this.Controls.Add(this.letterCountLabel);
			this.Name = "WordListControl";
			this.Size = new System.Drawing.Size(115, 68);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label letterCountLabel;
		private System.Windows.Forms.FlowLayoutPanel wordListPanel;
	}
}
