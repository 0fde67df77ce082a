/*
 * Adds typing, erasing and XML file storage to a Frame. Each edit works on the cell under the
 * cursor through LetterAtCursor, with '\0' as the empty value. Save rejects a frame that fails the
 * validity checks before any file is touched.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Talvilia.Frameword
{
    public class EditableFrame : Frame
    {
        // -------------------- Properties --------------------
        
        /// <summary>
        /// The letter character at the current cursor.
        /// </summary>
        /// <value>The letter character at the current cursor.</value>
        [XmlIgnore]
        public char LetterAtCursor
        {
            // Computed from Cursor on each access, so it holds no state of its own and is kept out
            // of the XML.
            get { return GetLetterAt(Cursor.X, Cursor.Y); }
            protected set { SetLetterAt(Cursor.X, Cursor.Y, value); }
        }

        // -------------------- Constructors --------------------

        /// <summary>
        /// This default constructor is required for serialization
        /// </summary>
        public EditableFrame() : base()
        {}

        public EditableFrame(int width, int height) : base(width, height)
        {}

        public EditableFrame(int width, int height, char[,] letters) : base(width, height, letters)
        {}

        public EditableFrame(string[] lines) : base(lines)
        {}

        // -------------------- Manipulator Methods --------------------

        public override void TypeLetter(char letter)
        {
            LetterAtCursor = letter;

            // Write first, then advance, so the next keystroke lands in the following cell.
            NextLetter();
        }
        
        public override void Backspace()
        {
            // The reverse of TypeLetter's order: step back, then clear, so the cell before the
            // cursor is erased rather than the one under it.
            PreviousLetter();

            LetterAtCursor = '\0';
        }
        
        public override void Delete()
        {
            LetterAtCursor = '\0';
        }

        // -------------------- File I/O Methods --------------------

        public static void Save(EditableFrame frame, string filename)
        {
            // Both checks come before the FileStream is created, because FileMode.Create truncates
            // an existing file as soon as it opens.
            if (frame.HasIsolatedLetter)
            {
                throw new InvalidOperationException("The frame is not valid");
            }
            if (frame.HasDuplicateWords)
            {
                throw new InvalidOperationException("The frame has duplicate words");
            }

            using (FileStream stream = new FileStream(filename, FileMode.Create))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(EditableFrame));

                serializer.Serialize(stream, frame);
            }
        }

        public static EditableFrame Open(string filename)
        {
            EditableFrame frame;
            using (FileStream stream = new FileStream(filename, FileMode.Open))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(EditableFrame));

                frame = (EditableFrame) serializer.Deserialize(stream);
            }
            // Runs on the deserialized frame before it is returned, so callers never receive it
            // without this step.
            frame.WordsToLetters();
            return frame;
        }
    }
}
