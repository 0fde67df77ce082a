/*
 * A single grid cell that shows one upper-case letter and recolours itself from its cursor, stray
 * and duplicate flags. Every property setter calls UpdateStyle, so the look follows the latest
 * value of each.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talvilia.Frameword
{
    public partial class LetterControl : UserControl
    {
        // -------------------- Properties --------------------

        public char Letter
        {
            // Reads back from the label text, so an empty cell gives '\0' and a letter set as 'a'
            // reads back as 'A'.
            get { return letterLabel.Text.Length > 0 ? letterLabel.Text[0] : '\0'; }
            set { letterLabel.Text = value == '\0' ? "" : value.ToString().ToUpper(); UpdateStyle(); }
        }

		private bool isCursor;
        public bool IsCursor
        {
            get { return isCursor; }
            set { isCursor = value; UpdateStyle(); }
        }

		private bool isStray;
        public bool IsStray
        {
            get { return isStray; }
            set { isStray = value; UpdateStyle(); }
        }

		private bool isDuplicate;
		public bool IsDuplicate
		{
			get { return isDuplicate; }
			set { isDuplicate = value; UpdateStyle(); }
		}

        // -------------------- Constructor --------------------

        public LetterControl()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Not selectable, so clicking a cell does not move focus away from the form that
            // handles the keys.
            SetStyle(ControlStyles.Selectable, false);
        }

        // -------------------- Style Updater --------------------

        private void UpdateStyle()
        {
            // The cursor highlight takes priority over every other state. Stray and duplicate
            // marks show only on non-empty cells, and an empty cell drops its border to blend with
            // the background.
            if (isCursor)
            {
                BackColor = Color.Yellow;

                BorderStyle = BorderStyle.FixedSingle;
            }
            else if (!string.IsNullOrEmpty(letterLabel.Text))
            {
                if (isStray || isDuplicate)
				{
                    BackColor = Color.Red;
				}
	            else
				{
	                BackColor = Color.White;
				}

                BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                BackColor = SystemColors.Control;

                BorderStyle = BorderStyle.None;
            }
        }
    }
}
