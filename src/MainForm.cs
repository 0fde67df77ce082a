/*
 * Main window that holds one Frame and switches between an editing mode and a playing mode. Every
 * path that loads or generates a frame follows the same order: it assigns frame, sets FrameMode
 * (which picks and shows the matching frame control), calls InitializeFrame on that control, then
 * runs RefreshFrame and RefreshWords. The keyboard handlers change the frame through its cursor
 * and editing methods, then redraw both the grid and the word lists. The playable-only casts rely
 * on frame being a PlayableFrame whenever the mode is Playable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace Talvilia.Frameword
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		// -------------------- Constants --------------------

		private const int DEFAULT_COLUMNS = 20;
		/// <summary>
		/// Size of the blank editable frame created when the window opens.
		/// </summary>
		private const int DEFAULT_ROWS = 20;

		private const string FILE_FILTER = "Frameword files (*.fwd)|*.fwd|All files (*.*)|*.*";

		private enum FrameModeType { Editable, Playable }

		// -------------------- Properties --------------------

		private Frame frame = new EditableFrame(DEFAULT_COLUMNS, DEFAULT_ROWS);

		private FrameModeType frameMode;
		/// <summary>
		/// Setting the mode also enables Save only when editing and Grade only when playing. It
		/// shows one of the two overlapping frame controls and points frameControl at it.
		/// </summary>
		private FrameModeType FrameMode
		{
			get
			{
				return frameMode;
			}
			set
			{
				frameMode = value;
				saveButton.Enabled = frameMode == FrameModeType.Editable;
				gradeButton.Enabled = frameMode == FrameModeType.Playable;

				if (frameMode == FrameModeType.Editable)
				{
					editableFrameControl1.Visible = true;
					playableFrameControl1.Visible = false;

					frameControl = editableFrameControl1;
				}
				else
				{
					playableFrameControl1.Visible = true;
					editableFrameControl1.Visible = false;

					frameControl = playableFrameControl1;
				}
			}
		}

		/// <summary>
		/// Null until FrameMode is first set, so FrameMode must be assigned before any call goes
		/// through frameControl.
		/// </summary>
		private FrameControl frameControl;

		// -------------------- Constructor --------------------

		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			FrameMode = FrameModeType.Editable;

			frameControl.InitializeFrame(frame);

			RefreshFrame();
			RefreshWords();
		}

		// -------------------- Utility Methods --------------------

		private void RefreshFrame()
		{
			frameControl.RefreshFrame();
		}

		private void RefreshWords()
		{
			wordsPanel.Controls.Clear();

			// Builds one WordListControl for each word length that has words, shortest first, and
			// skips lengths with none. With MinWordSize 3, MaxWordSize 5 and no four-letter words,
			// the panel gets two lists.
			for (int wordSize = frame.MinWordSize; wordSize <= frame.MaxWordSize; wordSize++)
			{
				List<Word> words = frame.GetWordsOfLength(wordSize);
				List<Word> completedWords = null;

				// Completed words exist only for playable frames; in editing mode the list control
				// receives null.
				if (frameMode == FrameModeType.Playable)
				{
					completedWords = ((PlayableFrame) frame).GetCompletedWordsOfLength(wordSize);
				}

				if (words.Count > 0)
				{
					WordListControl wordListControl = new WordListControl();

					wordListControl.LetterCount = wordSize;
					wordListControl.Words = words;
					wordListControl.CompletedWords = completedWords;

					wordsPanel.Controls.Add(wordListControl);
				}
			}
		}

        // -------------------- Event Handlers --------------------

		void openButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog openDialog = new OpenFileDialog();

			openDialog.Filter = MainForm.FILE_FILTER;

			if (openDialog.ShowDialog() == DialogResult.OK)
			{
				frame = EditableFrame.Open(openDialog.FileName);
				FrameMode = FrameModeType.Editable;

				frameControl.InitializeFrame(frame);

				RefreshFrame();
				RefreshWords();
			}
		}

		void saveButton_Click(object sender, EventArgs e)
		{	
			// These are the same checks EditableFrame.Save makes, run before the dialog so the
			// user sees a message instead of an exception.
			if (frame.HasIsolatedLetter)
			{
				MessageBox.Show("The frame cannot have isolated letters.", "Error",
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			if (frame.HasDuplicateWords)
			{
				MessageBox.Show("The frame cannot have duplicate words.", "Error",
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

			SaveFileDialog saveDialog = new SaveFileDialog();

			saveDialog.Filter = MainForm.FILE_FILTER;
			
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				// The cast relies on the Save button being enabled only in editing mode.
				EditableFrame.Save((EditableFrame) frame, saveDialog.FileName);
			}
		}

		void playButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog openDialog = new OpenFileDialog();

			openDialog.Filter = MainForm.FILE_FILTER;

			if (openDialog.ShowDialog() == DialogResult.OK)
			{
				frame = PlayableFrame.Open(openDialog.FileName);
				FrameMode = FrameModeType.Playable;

				frameControl.InitializeFrame(frame);

				RefreshFrame();
				RefreshWords();
			}
		}

		void gradeButton_Click(object sender, EventArgs e)
		{
			// An InvalidOperationException from Grade is reported as unfilled letters. Otherwise
			// each incorrect word gets its own message box.
			try
			{
				bool isAllCorrect;
				List<Word> incorrectWords;
				
				((PlayableFrame) frame).Grade(out isAllCorrect, out incorrectWords);
				
				if (isAllCorrect)
				{
					MessageBox.Show("WIN!");
				}
				else
				{
					MessageBox.Show("LOSE!");

					foreach (Word word in incorrectWords)
					{
						MessageBox.Show(word.ToString());
					}
				}
			}
			catch (InvalidOperationException)
			{
				MessageBox.Show("You haven't yet filled in all letters");
			}
		}

        void generateEditableButton_Click(object sender, EventArgs e)
        {
            FrameGenerator generator = new FrameGenerator();

            // WordList.txt is opened relative to the current working directory.
            frame = generator.GenerateEditable(new StreamReader("WordList.txt"), 35, -1);
            
            FrameMode = FrameModeType.Editable;

            frameControl.InitializeFrame(frame);

            RefreshFrame();
            RefreshWords();
        }

        void generatePlayableButton_Click(object sender, EventArgs e)
        {
            FrameGenerator generator = new FrameGenerator();

            frame = generator.GeneratePlayable(new StreamReader("WordList.txt"), 35, -1);
            
            FrameMode = FrameModeType.Playable;

            frameControl.InitializeFrame(frame);

            RefreshFrame();
            RefreshWords();
        }

		void MainForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Letters of either case are passed on unchanged, a space types '\0' (the empty-cell
			// value), and character 8 is backspace. Both views redraw after every key press,
			// handled or not.
			if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
			    (e.KeyChar >= 'a' && e.KeyChar <= 'z'))
			{
				frame.TypeLetter(e.KeyChar);
			}
			else if (e.KeyChar == ' ')
			{
				frame.TypeLetter('\0');
			}
			else if (e.KeyChar == 8) // backspace
			{
				frame.Backspace();
			}
			
			RefreshFrame();
			RefreshWords();
		}
		
		/// <summary>
		/// Cursor moves, direction switching and Delete act on key release, so a held arrow key
		/// moves the cursor once when it is let go.
		/// </summary>
		void MainForm_KeyUp(object sender, KeyEventArgs e)
		{
			// directional keys move cursor
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.NumPad8)
			{
				frame.MoveCursorUp();
			}
			else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.NumPad2)
			{
				frame.MoveCursorDown();
			}
			else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.NumPad4)
			{
				frame.MoveCursorLeft();
			}
			else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.NumPad6)
			{
				frame.MoveCursorRight();
			}
			else if (e.KeyCode == Keys.Insert)
			{
				frame.SwitchInputDirection();
			}
			else if (e.KeyCode  == Keys.Delete)
			{
				frame.Delete();
			}
			
			RefreshFrame();
			RefreshWords();
		}

		void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			
		}
	}
}
