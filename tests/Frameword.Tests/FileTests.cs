/*
 * Checks that an EditableFrame keeps its size and words after a save and open through a temporary
 * file, and that a frame with an isolated letter or a repeated word cannot be saved and leaves no
 * file behind. Each test instance gets its own file name, and Dispose deletes that file once the
 * test ends.
 */
using System;
using System.IO;
using Xunit;

namespace Talvilia.Frameword.Tests
{
	public class FileTests : IDisposable
	{
		private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fwd");

		public void Dispose()
		{
			File.Delete(file);
		}

		private static string Describe(Frame frame)
		{
			// Width, height and each word's text are joined into one string, so a single string
			// comparison checks both the size and the word list.
			return frame.Width + "x" + frame.Height + string.Join("", frame.WordList.ConvertAll(word => word.ToString()));
		}

		[Fact]
		public void SaveThenOpenKeepsTheWords()
		{
			EditableFrame frame = new EditableFrame(new[] { "CAT  ", "A  O ", "ROPE " });

			EditableFrame.Save(frame, file);
			EditableFrame opened = EditableFrame.Open(file);

			Assert.Equal(Describe(frame), Describe(opened));
			// The third row is "ROPE ", and index 2 of it holds the P.
			Assert.Equal('P', opened.GetLetterAt(2, 2));
		}

		[Theory]
		[InlineData("CAT", "   ", "  X")]
		[InlineData("CAT", "   ", "CAT")]
		public void SaveIsRefusedForAnIsolatedLetterOrARepeatedWord(params string[] lines)
		{
			Assert.Throws<InvalidOperationException>(() => EditableFrame.Save(new EditableFrame(lines), file));
			Assert.False(File.Exists(file));
		}
	}
}
