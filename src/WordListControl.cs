/*
 * Shows a heading with a letter count and one label per word, striking out the words that have
 * been completed. Setting Words or CompletedWords rebuilds all the labels, and setting LetterCount
 * refreshes the heading.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Talvilia.Frameword
{
	public partial class WordListControl : UserControl
	{
		private int letterCount;
		private List<Word> words;
		private List<Word> completedWords;
		private readonly string letterCountFormat;

		public int LetterCount
		{
			get { return letterCount; }
			set
			{
				letterCount = value;
				RefreshLettersLabel();
			}
		}

		public List<Word> Words
		{
			get { return words; }
			set
			{
				words = value;
				RefreshWordList();
			}
		}

		public List<Word> CompletedWords
		{
			get { return completedWords; }
			set
			{
				completedWords = value;
				RefreshWordList();
			}
		}

		public WordListControl()
		{
			InitializeComponent();
			SetStyle(ControlStyles.Selectable, false);
			// The designer's label text serves as the format string, so it is captured before
			// RefreshLettersLabel overwrites it.
			letterCountFormat = letterCountLabel.Text;
		}

		private void RefreshLettersLabel()
		{
			this.letterCountLabel.Text = string.Format(letterCountFormat, letterCount);
		}

		private void RefreshWordList()
		{
			this.wordListPanel.Controls.Clear();
			if (words == null)
				return;
			Label lbl;
			foreach (Word word in words)
			{
				lbl = new Label();
				lbl.Margin = new Padding(0);
				lbl.Padding = new Padding(0);
				// libgdiplus (Mono) draws no strikeout line at the default 8.25pt
				lbl.Font = new Font(lbl.Font.FontFamily, 9F);
				// Matching is by letters only, so any completed word with the same spelling
				// strikes this one out.
				if (completedWords != null 
					&& completedWords.Exists(
						delegate(Word completedWord) {
							return completedWord.Letters == word.Letters;
						}
					)
				)
				{
					lbl.Font = new Font(lbl.Font,FontStyle.Strikeout);
				}
				lbl.Text += word.Letters;
				this.wordListPanel.Controls.Add(lbl);
			}
		}
	}
}
