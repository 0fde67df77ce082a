/*
 * Playing form of a frame: the inherited letter grid is the solution, and a parallel
 * enteredLetters grid holds what the player typed. Typing, backspace and delete only touch cells
 * that hold a solution letter, and moving the cursor onto a letter may pick the input direction
 * from its neighbours. A completed word is an entered run that starts where a solution word starts
 * and has the same length. The stray, duplicate and grading checks all build on GetCompletedWords,
 * and Open loads a level and copies its letters into a new playable frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace Talvilia.Frameword
{
	public class PlayableFrame : Frame
	{
		/// <summary>
		/// Same [Width, Height] shape as the solution; '\0' means nothing has been entered.
		/// </summary>
		private char[,] enteredLetters;

		public char EnteredLetterAtCursor
		{
			get { return GetEnteredLetterAt(Cursor.X, Cursor.Y); }
			protected set { SetEnteredLetterAt(Cursor.X, Cursor.Y, value); }
		}

		public override Point Cursor
		{
			get { return base.Cursor; }
			set
			{
				// Every cursor change re-runs the direction detection.
				base.Cursor = value;
				DetectInputDirection();
			}
		}

		public PlayableFrame() : base() { }

		public PlayableFrame(int width, int height)
			: base(width, height)
		{
			ConstructEnteredLettersArray();
		}

		public PlayableFrame(int width, int height, char[,] letters)
			: base(width, height, letters)
		{
			ConstructEnteredLettersArray();
		}

		public PlayableFrame(string[] lines)
			: base(lines)
		{
			ConstructEnteredLettersArray();
		}

		protected void ConstructEnteredLettersArray()
		{
			enteredLetters = new char[Width,Height];
		}

		public char GetEnteredLetterAt(int x, int y)
		{
			return enteredLetters[x,y];
		}

		public void SetEnteredLetterAt(int x, int y, char letter)
		{
			// Entries are only allowed on solution cells, which keeps every entered letter inside
			// a solution word.
			if (GetLetterAt(x,y) == '\0')
				throw new ArgumentException("There's no letter at x=" + x + " y=" + y);

			else
				enteredLetters[x, y] = letter.ToString().ToUpper()[0];
		}

		public override void TypeLetter(char letter)
		{
			if (GetLetterAt(Cursor.X, Cursor.Y) != '\0')
			{
				// Cells with no solution letter are ignored, and the cursor doesn't move.
				EnteredLetterAtCursor = letter;
				NextLetter();
			}
		}

		public override void Backspace()
		{
			// Moves back first and then clears, so the letter before the cursor is erased.
			PreviousLetter();
			if (GetLetterAt(Cursor.X, Cursor.Y) != '\0')
			{
				EnteredLetterAtCursor = '\0';
			}
		}

		public override void Delete()
		{
			if (GetLetterAt(Cursor.X, Cursor.Y) != '\0')
			{
				EnteredLetterAtCursor = '\0';
			}
		}

		// Returns a list of all of the words which were completed based on what was
		// entered by the user
		public List<Word> GetCompletedWords()
		{
			List<Word> completedWords = new List<Word>();

			for (int x = 0; x < Width; x++)
			{
				for (int y = 0; y < Height; y++)
				{
					bool solutionHorizontalStart = IsStartOfHorizontalWord(x, y, Letters, Width, Height);
					bool enteredHorizontalStart = IsStartOfHorizontalWord(x, y, enteredLetters, Width, Height);
					bool solutionVerticalStart = IsStartOfVerticalWord(x, y, Letters, Width, Height);
					bool enteredVerticalStart = IsStartOfVerticalWord(x, y, enteredLetters, Width, Height);
					Word solutionHorzWord, enteredHorzWord, solutionVertWord, enteredVertWord;

					// An entered run counts only if it starts at the same cell and in the same
					// direction as a solution word and has its length; the letters themselves
					// aren't compared. Since entries sit only on solution cells, equal length
					// means the whole solution word is filled: in a 4-letter slot, 3 entries from
					// the start give length 3 and don't count.
					if (enteredHorizontalStart)
					{
						if (solutionHorizontalStart)
						{
							solutionHorzWord = GetHorizontalWord(x, y, Letters, Width, Height);
							enteredHorzWord = GetHorizontalWord(x, y, enteredLetters, Width, Height);
							if (solutionHorzWord.Letters.Length == enteredHorzWord.Letters.Length)
								completedWords.Add(enteredHorzWord);
						}
					}

					if (enteredVerticalStart)
					{
						if (solutionVerticalStart)
						{
							solutionVertWord = GetVerticalWord(x, y, Letters, Width, Height);
							enteredVertWord = GetVerticalWord(x, y, enteredLetters, Width, Height);
							if (solutionVertWord.Letters.Length == enteredVertWord.Letters.Length)
								completedWords.Add(enteredVertWord);
						}
					}
				}
			}

			return completedWords;
		}

		// Returns a list of words that are completed and match the specified length
		public List<Word> GetCompletedWordsOfLength(int length)
		{
			List<Word> completedWordsOfLength = new List<Word>();
			List<Word> completedWords = GetCompletedWords();

			foreach (Word word in completedWords)
			{
				if (word.Letters.Length == length)
					completedWordsOfLength.Add(word);
			}

			return completedWordsOfLength;
		}

		// Returns a list of completed words that DO NOT exist in the solution
		public List<Word> GetStrayCompletedWords()
		{
			List<Word> strayWords = new List<Word>();
			List<Word> completedWords = GetCompletedWords();

			foreach (Word word in completedWords)
			{
				// Matches by letters only, so a real word entered in the wrong slot isn't stray.
				if (!WordList.Exists(
					delegate(Word wordInList)
					{
						return
							(word.Letters == wordInList.Letters);
					}
				))
				{
					strayWords.Add(word);
				}
			}

			return strayWords;
		}

		// Returns a list of completed words that appear duplicated
		public List<Word> GetDuplicateCompletedWords()
		{
			List<Word> duplicateWords = new List<Word>();
			List<Word> completedWords = GetCompletedWords();

			foreach (Word word in completedWords)
			{
				// Both members of a pair are added, so two equal words both end up in the list.
				if (completedWords.Exists(
					delegate(Word word2) 
					{
						return
							(word != word2) && (word.Letters == word2.Letters);
					}
				))
				{
					duplicateWords.Add(word);
				}
			}

			return duplicateWords;
		}

		private void DetectInputDirection()
		{
			// Only letter cells change the direction. With no letter above or below, the cursor
			// types across; otherwise, with none to the left or right, it types down; at a
			// crossing, the current direction is kept.
			if (GetLetterAt(Cursor.X, Cursor.Y) != '\0')
			{
				if (
					(Cursor.Y - 1 < 0 || GetLetterAt(Cursor.X, Cursor.Y - 1) == '\0')
					&& (Cursor.Y + 1 >= Height || GetLetterAt(Cursor.X, Cursor.Y + 1) == '\0')
					)
				{
					InputDirection = WordDirection.Horizontal;
				}
				else if (
					(Cursor.X - 1 < 0 || GetLetterAt(Cursor.X - 1, Cursor.Y) == '\0')
					&& (Cursor.X + 1 >= Width || GetLetterAt(Cursor.X + 1, Cursor.Y) == '\0')
					)
				{
					InputDirection = WordDirection.Vertical;
				}
			}
		}

		public void Grade(out bool win, out List<Word> incorrectWords)
		{
			win = true;
			incorrectWords = new List<Word>();

			List<Word> completedWords = GetCompletedWords();

			// Every solution word must be completed first, otherwise this throws.
			if (completedWords.Count != WordList.Count)
				throw new InvalidOperationException("You have not yet entered all words");

			foreach (Word word in completedWords) 
			{
				// Find returns the first solution word with the same letters. The entry is wrong
				// if there is none, or if its start or direction differs from that one.
				Word matchingWordInList = WordList.Find(
					delegate(Word word2)
					{
						return word.Letters == word2.Letters;
					}
				);

				if (matchingWordInList == null
					|| word.StartPoint != matchingWordInList.StartPoint
					|| word.Direction != matchingWordInList.Direction
				)
				{
					incorrectWords.Add(word);
					win = false;
				}
			}
		}

		public static PlayableFrame Open(string filename)
		{
			EditableFrame loadedLevel = EditableFrame.Open(filename);
			// This constructor also builds the empty enteredLetters grid, and each SetLetterAt
			// below rebuilds the word list.
			PlayableFrame playable = new PlayableFrame(loadedLevel.Width, loadedLevel.Height);
			
			for (int x = 0; x < playable.Width; x++)
			{
				for (int y = 0; y < playable.Height; y++)
				{
					playable.SetLetterAt(x, y, loadedLevel.GetLetterAt(x, y));
				}
			}

			return playable;
		}
	}
}
