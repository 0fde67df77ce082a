/*
 * Holds a crossword-style grid of letters, indexed [x, y], where '\0' marks an empty cell, and
 * derives a word list from it: every horizontal or vertical run of two or more adjacent letters
 * becomes a Word. The letter array is the source of truth. WordList, MinWordSize and MaxWordSize
 * rebuild the word list from it on every read, and SetLetterAt rebuilds it after each write.
 * WordsToLetters goes the other way and lays the word list into a fresh array. A cursor and an
 * input direction support typing, and concrete subclasses decide what TypeLetter, Backspace and
 * Delete do.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Talvilia.Frameword
{
	// Represents a puzzle
	[Serializable]
	public abstract class Frame
	{
		/// <summary>
		/// Letter grid sized [width, height]; '\0' is an empty cell and any other char is a letter.
		/// </summary>
		private char[,] letters;

		private int width;
		[XmlAttribute]
		public int Width
		{
			get { return width; }
			// Changing either dimension allocates a new, empty array, so every letter is lost; set
			// Width and Height before filling in letters.
			set
			{
				width = value;
				ConstructLettersArray();
			}
		}

		private int height;
		[XmlAttribute]
		public int Height
		{
			get { return height; }
			set
			{
				height = value;
				ConstructLettersArray();
			}
		}

		private WordDirection inputDirection;
		[XmlIgnore]
		public WordDirection InputDirection
		{
			get { return inputDirection; }
			set { inputDirection = value; }
		}

		private Point cursor;
		public virtual Point Cursor
		{
			get { return cursor; }
			set { cursor = value; }
		}

		private List<Word> wordList;
		public List<Word> WordList
		{
			get
			{
				// Rebuilt from the letter array on each read, so the next read replaces whatever
				// list the caller holds.
				LettersToWords();
				return wordList;
			}
		}

		private int minWordSize;
		[XmlIgnore]
		public int MinWordSize
		{
			get
			{
				LettersToWords();
				return minWordSize;
			}
		}

		private int maxWordSize;
		[XmlIgnore]
		public int MaxWordSize
		{
			get
			{
				LettersToWords();
				return maxWordSize;
			}
		}

		public abstract void TypeLetter(char letter);

		public abstract void Backspace();

		public abstract void Delete();

		public Frame() { }

		public Frame(int width, int height)
		{
			this.width = width;
			this.height = height;

			ConstructLettersArray();
		}

		/// <summary>
		/// Uses the caller's array as is, so it must be sized [width, height]; the word list is
		/// built at once.
		/// </summary>
		public Frame(int width, int height, char[,] letters)
		{
			this.width = width;
			this.height = height;
			this.letters = letters;

			LettersToWords();
		}

		/// <summary>
		/// Width comes from the first line and height from the line count, so each line must be at
		/// least as long as the first. A space becomes an empty cell, so {"CAT", "A  "} gives a 3x2
		/// grid with CAT across and CA down.
		/// </summary>
		public Frame(string[] lines)
		{
			this.width = lines[0].Length;
			this.height = lines.Length;

			ConstructLettersArray();

			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					char lineLetter = lines[y][x];

					if (lineLetter == ' ')
						letters[x, y] = '\0';
					else
						letters[x, y] = lineLetter;
				}
			}
		}

		protected void ConstructLettersArray()
		{
			letters = new char[width, height];
		}

		public char GetLetterAt(int x, int y)
		{
			return letters[x, y];
		}

		public void SetLetterAt(int x, int y, char letter)
		{
			// Stores the letter upper-cased ('\0' stays '\0') and then rescans the grid, so each
			// call costs a full word rebuild.
			letters[x, y] = letter.ToString().ToUpper()[0];
			LettersToWords();
		}

		[XmlIgnore]
		public char[,] Letters
		{
			get { return letters; }
		}

		// Returns a list of words with the specified length
		public List<Word> GetWordsOfLength(int length)
		{
			// Ordered alphabetically by their letters through string comparison.
			List<Word> words = WordList.FindAll(delegate(Word word) { return word.Letters.Length == length; });
			words.Sort(
				delegate(Word word1, Word word2) { return word1.Letters.CompareTo(word2.Letters); }
			);
			return words;
		}

		// Returns the word that begins at the specified coordinate, or null if there is no word
		// that begins at that point in that direction
		public Word GetWordAt(int x, int y, WordDirection direction)
		{
			return WordList.Find(
				delegate(Word word)
				{
					// Point compares by value, so this matches only a word that starts exactly at
					// (x, y) in the given direction.
					return word.StartPoint == new Point(x, y) && word.Direction == direction;
				}
			);
		}

		// Fills the children words into the letters array
		public void WordsToLetters()
		{
			// Starts from an empty grid. A cell already holding a different letter from an earlier
			// word raises InvalidDataException, while the same letter at a crossing is accepted.
			ConstructLettersArray();

			foreach (Word word in wordList)
			{
				Point wordPosition = word.StartPoint;

				foreach (char wordLetter in word.Letters.ToCharArray())
				{
					if (GetLetterAt(wordPosition.X, wordPosition.Y) != wordLetter && GetLetterAt(wordPosition.X, wordPosition.Y) != '\0')
						throw new InvalidDataException("The word " + word.ToString() + " doesn't fit because the letter '" + GetLetterAt(wordPosition.X, wordPosition.Y) + "' is already stored at " + wordPosition.ToString());

					SetLetterAt(wordPosition.X, wordPosition.Y, wordLetter);

					// Steps one cell right or down; a word running past the grid edge makes the
					// array access throw.
					if (word.Direction == WordDirection.Horizontal)
						wordPosition.X++;
					else
						wordPosition.Y++;
				}
			}

			UpdateWordSizeLimits();
		}

		// Fills the words array with all possible words defined by the Letters array
		public void LettersToWords()
		{
			// Each cell is tested as a start in both directions, so one cell can begin two words.
			wordList = new List<Word>();
			for (int x = 0; x < Width; x++)
			{
				for (int y = 0; y < Height; y++)
				{
					if (IsStartOfHorizontalWord(x, y, Letters, Width, Height))
						wordList.Add(GetHorizontalWord(x, y, Letters, Width, Height));

					if (IsStartOfVerticalWord(x, y, Letters, Width, Height))
						wordList.Add(GetVerticalWord(x, y, Letters, Width, Height));
				}
			}

			UpdateWordSizeLimits();
		}

		/// <summary>
		/// A start is a letter with an empty cell or the left edge before it and a letter after it,
		/// so single letters never form words. For the row "A BC", only x=2 starts a word.
		/// </summary>
		protected static bool IsStartOfHorizontalWord(int x, int y, char[,] letterArray, int frameWidth, int frameHeight)
		{
			return
					letterArray[x, y] != '\0'
					&& (x - 1 < 0 || letterArray[x - 1, y] == '\0')
					&& (x + 1 < frameWidth && letterArray[x + 1, y] != '\0');
		}

		/// <summary>
		/// Same rule down a column: an empty cell or the top edge above, and a letter below.
		/// </summary>
		protected static bool IsStartOfVerticalWord(int x, int y, char[,] letterArray, int frameWidth, int frameHeight)
		{
			return
					letterArray[x, y] != '\0'
					&& (y - 1 < 0 || letterArray[x, y - 1] == '\0')
					&& (y + 1 < frameHeight && letterArray[x, y + 1] != '\0');
		}

		protected static Word GetHorizontalWord(int x, int y, char[,] letterArray, int frameWidth, int frameHeight)
		{
			// Appends letters rightward until the right edge or an empty cell; callers only start
			// here at a cell that passed IsStartOfHorizontalWord.
			Word horizontalWord = new Word("", new Point(x, y), WordDirection.Horizontal);
			int hPosition = x;

			do
			{
				horizontalWord.Letters += letterArray[hPosition,y];
				hPosition++;
			} while (hPosition < frameWidth && letterArray[hPosition, y] != '\0');

			return horizontalWord;
		}

		protected static Word GetVerticalWord(int x, int y, char[,] letterArray, int frameWidth, int frameHeight)
		{
			Word verticalWord = new Word("", new Point(x, y), WordDirection.Vertical);
			int vPosition = y;

			do
			{
				verticalWord.Letters += letterArray[x,vPosition];
				vPosition++;
			} while (vPosition < frameHeight && letterArray[x,vPosition] != '\0');

			return verticalWord;
		}

		private void UpdateWordSizeLimits()
		{
			// Nullable, so the first word sets both limits; with no words, both fall back to 0.
			int? minWordSize = null;
			int? maxWordSize = null;

			foreach (Word word in wordList)
			{
				int wordSize = word.Letters.Length;

				if (minWordSize == null || wordSize < minWordSize) minWordSize = wordSize;
				if (maxWordSize == null || wordSize > maxWordSize) maxWordSize = wordSize;
			}

			this.minWordSize = minWordSize.HasValue ? minWordSize.Value : 0;
			this.maxWordSize = maxWordSize.HasValue ? maxWordSize.Value : 0;
		}

		// Returns true if at least one letter is surrounded on all 4 sides by empty
		// spaces
		[XmlIgnore]
		public bool HasIsolatedLetter
		{
			get
			{
				for (int x = 0; x < Width; x++)
				{
					for (int y = 0; y < Height; y++)
					{
						if (GetLetterAt(x,y) != '\0')
						{
							// Grid edges count as empty, so a lone letter in a corner is isolated
							// too.
							if (x > 0 && GetLetterAt(x - 1,y) != '\0')
								continue;
							if (x < Width - 1 && GetLetterAt(x + 1,y) != '\0')
								continue;
							if (y > 0 && GetLetterAt(x, y - 1) != '\0')
								continue;
							if (y < Height - 1 && GetLetterAt(x, y + 1) != '\0')
								continue;
							return true;
						}
					}
				}
				return false;
			}
		}

		// Returns true if the level contains words which are duplicates of others
		[XmlIgnore]
		public bool HasDuplicateWords
		{
			get
			{
				List<Word> words = WordList;
				foreach (Word word in words)
				{
					if (words.Exists(
						delegate (Word word2)
						{
							// Skips the word itself and looks for another entry with the same
							// letters, whatever its position or direction.
							return (word != word2) && (word.Letters == word2.Letters);
						}
					))
						return true;
				}

				return false;
			}
		}

		public void NextLetter()
		{
			// Advances one cell along the input direction and stays put at the grid edge.
			if (InputDirection == WordDirection.Horizontal)
				MoveCursorRight();
			else if (InputDirection == WordDirection.Vertical)
				MoveCursorDown();
		}

		public void PreviousLetter()
		{
			if (InputDirection == WordDirection.Horizontal)
				MoveCursorLeft();
			else if (InputDirection == WordDirection.Vertical)
				MoveCursorUp();
		}

		public void MoveCursorUp()
		{
			// Each move is ignored at the edge, so the cursor stays within 0..Width-1 and
			// 0..Height-1.
			if (Cursor.Y > 0)
				Cursor = new Point(Cursor.X, Cursor.Y - 1);
		}

		public void MoveCursorDown()
		{
			if (Cursor.Y < this.Height - 1)
				Cursor = new Point(Cursor.X, Cursor.Y + 1);
		}

		public void MoveCursorLeft()
		{
			if (Cursor.X > 0)
				Cursor = new Point(Cursor.X - 1, Cursor.Y);
		}

		public void MoveCursorRight()
		{
			if (Cursor.X < Width - 1)
				Cursor = new Point(Cursor.X + 1, Cursor.Y);
		}

		public void SwitchInputDirection()
		{
			// Any value other than Vertical switches to Vertical.
			if (inputDirection == WordDirection.Vertical)
				inputDirection = WordDirection.Horizontal;
			else
				inputDirection = WordDirection.Vertical;
		}
	}
}
