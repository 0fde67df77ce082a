/*
 * Checks FrameGenerator against the WordList.txt in the test run's base directory, and checks
 * WordMap, which reads one word per line, upper-cases each word and looks words up by the letter
 * at a given index. A generated frame must hold at least two words, all taken from the list and
 * none repeated, and a generated playable frame starts with no completed words.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Talvilia.Frameword.Tests
{
	public class GeneratorTests
	{
		// The word list that ships beside Frameword.exe
		private static readonly string wordListFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordList.txt");

		private static void AssertWordsFromTheList(Frame frame)
		{
			// The file is upper-cased and split on '\n' only, so each frame word has to match a
			// whole line of the file.
			List<string> list = new List<string>(File.ReadAllText(wordListFile).ToUpper().Split('\n'));

			Assert.True(frame.WordList.Count >= 2);
			Assert.All(frame.WordList, word => Assert.Contains(word.Letters, list));
			Assert.False(frame.HasDuplicateWords);
		}

		[Fact]
		public void GenerateEditableBuildsAFilledFrameFromTheWordList()
		{
			EditableFrame frame = new FrameGenerator().GenerateEditable(new StreamReader(wordListFile), 35, -1);

			AssertWordsFromTheList(frame);
		}

		[Fact]
		public void GeneratePlayableBuildsAnEmptyPuzzleFromTheWordList()
		{
			PlayableFrame frame = new FrameGenerator().GeneratePlayable(new StreamReader(wordListFile), 35, -1);

			AssertWordsFromTheList(frame);
			Assert.Empty(frame.GetCompletedWords());
		}

		[Fact]
		public void WordMapReadsUpToTheFirstEmptyLineAndRefusesRepeatedWords()
		{
			// Reading stops at the blank line, so dog is not counted. The words cat and Cat clash
			// because words are compared after upper-casing.
			Assert.Equal(2, new WordMap(new StringReader("cat\nhorse\n\ndog")).Count);
			Assert.Throws<ArgumentException>(() => new WordMap(new StringReader("cat\nCat")));
		}

		[Fact]
		public void UsingAWordTakesItOutOfTheMap()
		{
			WordMap map = new WordMap(new StringReader("cat\nhorse\ncow"));

			map.UseWord("CAT");

			Assert.False(map.ContainsWord("CAT"));
			Assert.Equal(new[] { "COW" }, map.GetWordsWithLetterAt(0, 'C'));
			// Once CAT is used, no remaining word has an A at index 1, and null is returned rather
			// than an empty list. MinLength follows the shortest unused word: 3 while COW is left,
			// then 5 for HORSE.
			Assert.Null(map.GetWordsWithLetterAt(1, 'A'));
			Assert.Equal(3, map.MinLength);
			map.UseWord("COW");
			Assert.Equal(5, map.MinLength);
			Assert.Throws<ArgumentException>(() => map.UseWord("COW"));
		}
	}
}
