/*
 * Checks EditableFrame on its own: finding letters that have no neighbouring letter, reading words
 * both across and down, and keeping the cursor inside the frame.
 */
using System.Drawing;
using Xunit;

namespace Talvilia.Frameword.Tests
{
	public class FrameTests
	{
		[Theory]
		[InlineData(true, "A   ", "    ", "  BC")]
		[InlineData(false, "   D", "   E", "  BC")]
		public void IsolatedLettersAreFoundUpToTheEdges(bool isolated, params string[] lines)
		{
			Assert.Equal(isolated, new EditableFrame(lines).HasIsolatedLetter);
		}

		[Fact]
		public void WordsAreTwoOrMoreLettersAndRunToTheEdges()
		{
			// The lone A at the top left is not a word. D, E and C down the last column make DEC,
			// and B, C along the bottom row make BC.
			EditableFrame frame = new EditableFrame(new[] { "A  D", "   E", "  BC" });

			Assert.Equal(new[] { "BC", "DEC" }, frame.WordList.ConvertAll(word => word.Letters));
			Assert.Equal(2, frame.MinWordSize);
			Assert.Equal(3, frame.MaxWordSize);
		}

		[Fact]
		public void TheCursorStaysInsideTheFrame()
		{
			// The frame is 3 wide and 2 high, so moves past an edge leave the cursor where it is,
			// and letters are stored upper-cased.
			EditableFrame frame = new EditableFrame(3, 2);

			frame.MoveCursorUp();
			frame.MoveCursorLeft();
			frame.Backspace();
			Assert.Equal(new Point(0, 0), frame.Cursor);

			frame.TypeLetter('a');
			frame.TypeLetter('b');
			frame.TypeLetter('c');
			frame.MoveCursorDown();
			frame.MoveCursorDown();
			frame.MoveCursorRight();
			Assert.Equal(new Point(2, 1), frame.Cursor);
			Assert.Equal("ABC", frame.WordList[0].Letters);
		}
	}
}
