namespace Talvilia.Frameword
{
	/// <summary>
	/// EditableFrameControl provides an editable representation of an Editable Frame.
	/// </summary>
	public class EditableFrameControl : FrameControl
	{
		protected override void RefreshLetters()
		{
			for (int i = 0; i < frame.Width; i++)
			{
				for (int j = 0; j < frame.Height; j++)
				{
					// Indexed as [x, y]: i runs over Width and j over Height, so letterControls
					// must be at least Width by Height.
					letterControls[i, j].Letter = frame.GetLetterAt(i, j);
				}
			}
		}
	}
}
