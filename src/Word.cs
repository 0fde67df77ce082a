/*
 * Plain data for one placed word: its letters, the grid cell where it starts and the direction it
 * runs.
 */
using System;
using System.Drawing;

namespace Talvilia.Frameword
{
    /// <summary>
    /// The public setters and the empty constructor let serializers rebuild a Word property by
    /// property.
    /// </summary>
    [Serializable()]
    public class Word
    {
        // -------------------- Properties --------------------

        private string letters;
        public string Letters
        {
            get { return letters; }
            set { letters = value; }
        }

        private Point startPoint;
        public Point StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; }
        }

        private WordDirection direction;
        public WordDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        // -------------------- Constructors --------------------

        public Word()
        {
        }

        public Word(string letters, Point startPoint, WordDirection direction)
        {
            this.letters = letters;
            this.startPoint = startPoint;
            this.direction = direction;
        }

        /// <summary>
        /// Used for the per-word messages after grading. For a word starting at (2,3), the point
        /// prints as {X=2,Y=3}.
        /// </summary>
        public override string ToString()
        {
            return string.Format("(Word: Letters={0}, StartPoint={1}, Direction={2})",
                                 Letters, StartPoint, Direction);
        }
    }
}
