/*
 * Fills a FrameControl's cells from a PlayableFrame: each cell shows the player's entry, a blank
 * for an unfilled solution cell, or nothing outside the words. After the letters are set,
 * completed words that match no solution word and completed words entered more than once are
 * flagged cell by cell.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Talvilia.Frameword
{
	public class PlayableFrameControl : FrameControl
	{
		protected override void RefreshLetters()
		{
			PlayableFrame frame = (PlayableFrame)this.frame;

			for (int x = 0; x < frame.Width; x++) {
				for (int y = 0; y < frame.Height; y++) {
					char enteredLetter = frame.GetEnteredLetterAt(x,y);
					char expectedLetter = frame.GetLetterAt(x,y);
					// A space marks an open cell the player can still fill, while '\0' marks a
					// cell outside every word.
					if (enteredLetter > '\0') {
						letterControls[x,y].Letter = enteredLetter;
					} else if (expectedLetter > '\0') {
						letterControls[x,y].Letter = ' ';
					} else {
						letterControls[x,y].Letter = '\0';
					}
					// Flags are reset here so that marks from the previous refresh don't linger.
					letterControls[x,y].IsStray = false;
					letterControls[x,y].IsDuplicate = false;
				}
			}

			MarkStrayWords();
			MarkDuplicateWords();
		}

		private void MarkStrayWords()
		{
			PlayableFrame frame = (PlayableFrame)this.frame;
			List<Word> strayWords = frame.GetStrayCompletedWords();

			foreach (Word word in strayWords)
			{
				// Walks Letters.Length cells from the start point along the word's direction. A
				// 3-letter horizontal stray word at (1, 2) flags (1, 2), (2, 2) and (3, 2).
				for (Point currentPoint = new Point(word.StartPoint.X, word.StartPoint.Y);
					word.Direction == WordDirection.Horizontal && currentPoint.X < word.StartPoint.X + word.Letters.Length
					|| word.Direction == WordDirection.Vertical && currentPoint.Y < word.StartPoint.Y + word.Letters.Length;
				) {
					letterControls[currentPoint.X,currentPoint.Y].IsStray = true;
					if (word.Direction == WordDirection.Horizontal)
						currentPoint.X++;
					else if (word.Direction == WordDirection.Vertical)
						currentPoint.Y++;
				}
			}
		}

		private void MarkDuplicateWords()
		{
			PlayableFrame frame = (PlayableFrame)this.frame;
			List<Word> duplicatedWords = frame.GetDuplicateCompletedWords();

			foreach (Word word in duplicatedWords)
			{
				for (Point currentPoint = new Point(word.StartPoint.X, word.StartPoint.Y);
					word.Direction == WordDirection.Horizontal && currentPoint.X < word.StartPoint.X + word.Letters.Length
					|| word.Direction == WordDirection.Vertical && currentPoint.Y < word.StartPoint.Y + word.Letters.Length;
				)
				{
					letterControls[currentPoint.X, currentPoint.Y].IsDuplicate = true;
					if (word.Direction == WordDirection.Horizontal)
						currentPoint.X++;
					else if (word.Direction == WordDirection.Vertical)
						currentPoint.Y++;
				}
			}
		}
	}
}
