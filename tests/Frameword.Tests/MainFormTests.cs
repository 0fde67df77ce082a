/*
 * Drives MainForm through reflection. The helpers read its private frame field and call its
 * private click, KeyPress and KeyUp handlers directly, so the form is never shown. The tests check
 * four things: the starting frame is an empty, editable 20 by 20 frame; keys edit the frame, and
 * the word panel groups words by length; the Save and Grade buttons are enabled according to the
 * mode; and the letter and word list controls cannot take the focus. Parallel test runs are turned
 * off for the whole assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talvilia.Frameword.Tests
{
	public class MainFormTests
	{
		// -------------------- Helpers --------------------

		private static Frame FrameOf(MainForm form)
		{
			return (Frame) typeof(MainForm).GetField("frame", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		// Calls a handler as a click, a typed character (KeyPress) or a released key (KeyUp, through the form's KeyPreview) does
		private static void Press(MainForm form, string handler, EventArgs e)
		{
			// The form is passed as the sender. If the handler name is wrong, GetMethod returns
			// null and the call throws.
			typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
		}

		private static void Type(MainForm form, string text)
		{
			foreach (char c in text)
				Press(form, "MainForm_KeyPress", new KeyPressEventArgs(c));
		}

		private static void Key(MainForm form, Keys key)
		{
			Press(form, "MainForm_KeyUp", new KeyEventArgs(key));
		}

		// -------------------- Tests --------------------

		[Fact]
		public void StartsOnAnEmptyEditableTwentyByTwentyFrame()
		{
			using (MainForm form = new MainForm())
			{
				Frame frame = FrameOf(form);

				Assert.IsType<EditableFrame>(frame);
				Assert.Equal(new Size(20, 20), new Size(frame.Width, frame.Height));
				Assert.Empty(frame.WordList);
				// Find returns an empty array when nothing matches, so the [0] index fails the
				// test if the control for the bottom-right letter, named by its x and y, is
				// missing.
				Assert.NotNull(form.Controls.Find("Letter (19, 19)", true)[0]);
			}
		}

		[Fact]
		public void KeysEditTheFrameAndTheWordListGroupsItsWordsByLength()
		{
			using (MainForm form = new MainForm())
			{
				// HELLO fills row 0. Down then NumPad4 moves from (5, 0) to (4, 1), so the q lands
				// under the O and makes OQ down column 4, which shows that the numpad keys act as
				// arrows. The keys after that leave no other word in the frame.
				Type(form, "hello");
				Key(form, Keys.Down);
				Key(form, Keys.NumPad4);
				Type(form, "q");
				Key(form, Keys.Up);
				Type(form, "z");
				Key(form, Keys.Insert);
				Type(form, "ab");
				Key(form, Keys.NumPad8);
				Key(form, Keys.Delete);
				Type(form, "\b");
				Key(form, Keys.Insert);
				Key(form, Keys.Left);
				Type(form, " ");

				Frame frame = FrameOf(form);
				Assert.Equal(new[] { "HELLO" }, frame.GetWordsOfLength(5).ConvertAll(word => word.Letters));
				Assert.Equal(new[] { "OQ" }, frame.GetWordsOfLength(2).ConvertAll(word => word.Letters));
				Assert.Equal(2, frame.WordList.Count);
				Assert.Equal(new Point(6, 0), frame.Cursor);

				List<int> groups = new List<int>();
				foreach (WordListControl group in form.Controls.Find("wordsPanel", true)[0].Controls)
					groups.Add(group.LetterCount);
				// There is one group for each word length present, and the groups are ordered
				// shortest first.
				Assert.Equal(new[] { 2, 5 }, groups);
			}
		}

		// Save takes the frame as an editable one and Grade as a playable one
		[Fact]
		public void SaveIsOfferedWhileEditingAndGradeWhilePlaying()
		{
			using (MainForm form = new MainForm())
			{
				ToolStripItemCollection buttons = ((ToolStrip) form.Controls.Find("toolStrip1", true)[0]).Items;

				Assert.True(buttons["saveButton"].Enabled);
				Assert.False(buttons["gradeButton"].Enabled);

				// Generating a playable frame replaces the editable one, and that switch enables
				// Grade and disables Save.
				Press(form, "generatePlayableButton_Click", EventArgs.Empty);
				Assert.False(buttons["saveButton"].Enabled);
				Assert.True(buttons["gradeButton"].Enabled);
			}
		}

		// Under Mono a focused control that is taken out of the form keeps the keys from the form
		[Fact]
		public void LettersAndWordListsDoNotTakeTheKeyboardFocus()
		{
			Assert.False(new LetterControl().CanSelect);
			Assert.False(new WordListControl().CanSelect);
		}
	}
}
