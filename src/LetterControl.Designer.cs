namespace Talvilia.Frameword
{
	partial class LetterControl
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
			if (disposing && components != null) {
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
			this.letterLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// letterLabel
			// 
			this.letterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.letterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.letterLabel.Location = new System.Drawing.Point(0, 0);
			this.letterLabel.Margin = new System.Windows.Forms.Padding(3);
			this.letterLabel.Name = "letterLabel";
			this.letterLabel.Size = new System.Drawing.Size(259, 242);
			this.letterLabel.TabIndex = 1;
			this.letterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LetterControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.letterLabel);
			this.Name = "LetterControl";
			this.Size = new System.Drawing.Size(259, 242);
			this.ResumeLayout(false);

		}
		
		private System.Windows.Forms.Label letterLabel;
	}
}
