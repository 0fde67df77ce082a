/*
 * Plays a three-by-three puzzle through PlayableFrame. The puzzle's two words share the C at (0,
 * 0), and each test gets a fresh copy that has been saved to a temporary file and opened for play.
 * The tests cover entering letters, finding completed, stray and duplicate words, grading, and how
 * PlayableFrameControl and WordListControl show the results. Entered letters are kept apart from
 * the solution, and a cell with nothing entered reads '\0'.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Talvilia.Frameword.Tests
{
	public class PlayTests
	{
		// -------------------- Helpers --------------------

		// CAT across and CAR down, saved and opened for play as MainForm does
		private static PlayableFrame Puzzle()
		{
			string file = Path.GetTempFileName();
			EditableFrame.Save(new EditableFrame(new[] { "CAT", "A  ", "R  " }), file);
			PlayableFrame frame = PlayableFrame.Open(file);
			File.Delete(file);
			return frame;
		}

		private static void Enter(PlayableFrame frame, int x, int y, string letters)
		{
			// The helper only places the cursor. TypeLetter moves it on by itself: across from (0,
			// 0) and down from (0, 1) in the tests below.
			frame.Cursor = new Point(x, y);
			foreach (char letter in letters)
				frame.TypeLetter(letter);
		}

		private static List<string> Letters(List<Word> words)
		{
			return words.ConvertAll(word => word.Letters);
		}

		// -------------------- Tests --------------------

		[Fact]
		public void PlayFillsCellsAndFindsCompletedStrayAndDuplicateWords()
		{
			PlayableFrame frame = Puzzle();
			Assert.Equal(new[] { "CAT", "CAR" }, Letters(frame.WordList));
			Assert.Equal('\0', frame.GetEnteredLetterAt(0, 0));

			Enter(frame, 0, 0, "co");
			Assert.Empty(frame.GetCompletedWords());

			frame.TypeLetter('t');
			Enter(frame, 0, 1, "at");
			// Both words are now full. COT across is stray because it is not a puzzle word. Column
			// 0 reads CAT, which is a puzzle word even though it is not the one placed there.
			Assert.Equal(new[] { "COT", "CAT" }, Letters(frame.GetCompletedWords()));
			Assert.Equal(new[] { "COT" }, Letters(frame.GetStrayCompletedWords()));

			Enter(frame, 1, 0, "a");
			Assert.Empty(frame.GetStrayCompletedWords());
			// The A at (1, 0) turns row 0 into CAT, so COT is gone and CAT is completed twice.
			Assert.Equal(new[] { "CAT", "CAT" }, Letters(frame.GetDuplicateCompletedWords()));

			PlayableFrameControl control = new PlayableFrameControl();
			control.InitializeFrame(frame);
			control.RefreshFrame();
			// The T at (0, 2) ends the down word, one of the two CATs, and it shows red after
			// RefreshFrame.
			Assert.Equal(Color.Red, control.Controls.Find("Letter (0, 2)", true)[0].BackColor);

			WordListControl list = new WordListControl();
			list.Words = frame.GetWordsOfLength(3);
			list.CompletedWords = frame.GetCompletedWordsOfLength(3);
			foreach (Label label in list.Controls.Find("wordListPanel", true)[0].Controls)
				Assert.Equal(label.Text == "CAT", label.Font.Strikeout);
		}

		[Fact]
		public void GradeSaysWinOrLoseWithTheWrongWordsOrThrowsUntilFilledIn()
		{
			bool win;
			List<Word> incorrectWords;
			PlayableFrame frame = Puzzle();

			Enter(frame, 0, 0, "car");
			// CAR across fills row 0 only. Grade throws while (0, 1) and (0, 2) are still empty.
			Assert.Throws<InvalidOperationException>(() => frame.Grade(out win, out incorrectWords));

			Enter(frame, 0, 1, "at");
			frame.Grade(out win, out incorrectWords);
			Assert.False(win);
			// The across and down answers are swapped relative to the solution, so both words are
			// wrong.
			Assert.Equal(new[] { "CAR", "CAT" }, Letters(incorrectWords));

			Enter(frame, 1, 0, "at");
			Enter(frame, 0, 1, "ar");
			frame.Grade(out win, out incorrectWords);
			Assert.True(win);
			Assert.Empty(incorrectWords);
		}

		[Fact]
		public void KeysOnAnEmptyCellLeaveIt()
		{
			PlayableFrame frame = Puzzle();
			// (2, 2) lies in neither word, so typing and Delete do not move the cursor, and
			// entering a letter there throws.
			frame.Cursor = new Point(2, 2);

			frame.TypeLetter('x');
			frame.Delete();

			Assert.Equal(new Point(2, 2), frame.Cursor);
			Assert.Throws<ArgumentException>(() => frame.SetEnteredLetterAt(2, 2, 'x'));
		}
	}
}
