/*
 * Orientation of a word in the frame: Horizontal advances X, Vertical advances Y.
 */
#region Using Directives


#endregion

namespace Talvilia.Frameword
{
    public enum WordDirection
    {
        Horizontal,
        Vertical
    };
}
