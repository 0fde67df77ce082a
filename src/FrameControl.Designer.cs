namespace Talvilia.Frameword
{
	partial class FrameControl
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
			this.inputDirectionIcon = new System.Windows.Forms.Panel();
			this.inputDirectionLabel = new System.Windows.Forms.Label();
			this.framePanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// inputDirectionIcon
			// 
			this.inputDirectionIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.inputDirectionIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.inputDirectionIcon.Location = new System.Drawing.Point(126, 413);
			this.inputDirectionIcon.Name = "inputDirectionIcon";
			this.inputDirectionIcon.Size = new System.Drawing.Size(LETTER_SIZE, LETTER_SIZE);
			this.inputDirectionIcon.TabIndex = 8;
			// 
			// inputDirectionLabel
			// 
			this.inputDirectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.inputDirectionLabel.AutoSize = true;
			this.inputDirectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputDirectionLabel.Location = new System.Drawing.Point(3, 413);
			this.inputDirectionLabel.Name = "inputDirectionLabel";
			this.inputDirectionLabel.Size = new System.Drawing.Size(117, 20);
			this.inputDirectionLabel.TabIndex = 7;
			this.inputDirectionLabel.Text = "Input Direction:";
			// 
			// framePanel
			// 
			this.framePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.framePanel.Location = new System.Drawing.Point(3, 3);
			this.framePanel.Name = "framePanel";
			this.framePanel.Size = new System.Drawing.Size(400, 400);
			this.framePanel.TabIndex = 6;
			// 
			// FrameControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.inputDirectionIcon);
			this.Controls.Add(this.inputDirectionLabel);
			this.Controls.Add(this.framePanel);
			this.Name = "FrameControl";
			this.Size = new System.Drawing.Size(406, 433);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel inputDirectionIcon;
		private System.Windows.Forms.Label inputDirectionLabel;
		private System.Windows.Forms.Panel framePanel;

	}
}
