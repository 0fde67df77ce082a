/*
 * Base user control that draws a Frame as a grid of LetterControl cells on framePanel and shows an
 * input-direction icon. InitializeFrame must run before RefreshFrame, because it stores the frame
 * and builds one cell per grid position. Subclasses supply RefreshLetters to fill the cells.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Talvilia.Frameword
{
	public abstract partial class FrameControl : UserControl
	{
		protected Frame frame;
		protected LetterControl[,] letterControls;
		protected const int LETTER_SIZE = 20;

		public FrameControl()
		{
			InitializeComponent();
		}

		public void InitializeFrame(Frame frame)
		{
			this.frame = frame;

			CreateLetterControls();
			PositionLetterControls();
		}

		private void CreateLetterControls()
		{
			this.framePanel.Controls.Clear();
			// Old cells are removed first, so a new frame of another size starts fresh.
			this.letterControls = new LetterControl[frame.Width,frame.Height];

			for (int x = 0; x < frame.Width; x++) {
				for (int y = 0; y < frame.Height; y++) {
					LetterControl letter = new LetterControl();
					letter.Name = "Letter (" + x + ", " + y + ")";
					letterControls[x,y] = letter;
					this.framePanel.Controls.Add(letter);
				}
			}
		}

		private void PositionLetterControls()
		{
			for (int x = 0; x < frame.Width; x++)
			{
				for (int y = 0; y < frame.Height; y++)
				{
					int width = LETTER_SIZE;
					int height = LETTER_SIZE;

					LetterControl letter = letterControls[x,y];
					letter.Size = new Size(width,height);
					// Cells sit edge to edge as LETTER_SIZE pixel squares, so cell (3, 2) is
					// placed at (60, 40).
					letter.Location = new Point(x * width, y * height);
				}
			}
		}

		public void RefreshFrame()
		{
			RefreshLetters();
			RefreshCursor();
			RefreshInputDirection();
		}

		protected abstract void RefreshLetters();

		protected void RefreshCursor()
		{
			for (int x = 0; x < frame.Width; x++)
			{
				for (int y = 0; y < frame.Height; y++)
				{
					letterControls[x,y].IsCursor = false;
				}
			}

			// All flags are cleared first, so exactly one cell shows the cursor, and that cursor
			// must lie inside the grid.
			letterControls[frame.Cursor.X,frame.Cursor.Y].IsCursor = true;
		}

		protected void RefreshInputDirection()
		{
			if (frame.InputDirection == WordDirection.Horizontal)
				inputDirectionIcon.BackgroundImage = Properties.Resources.right;
			else
				inputDirectionIcon.BackgroundImage = Properties.Resources.down;
		}
	}
}
