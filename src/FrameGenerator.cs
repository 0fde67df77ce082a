/*
 * Builds a crossword-style grid by placing words from a WordMap, which is read from a text reader,
 * onto an empty 20 by 20 frame. The first word goes along the top row. Each later word is laid
 * across a randomly chosen cell that already holds a letter, with one of its own letters matching
 * that cell. A shared list of candidate crossing cells grows as words are placed and shrinks as
 * cells are used up or prove unusable, while failed tries spend an attempt budget. Generation
 * recurses until the word quota, the budget, the words or the crossing cells run out, and the
 * letters are then wrapped in an editable or playable frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Talvilia.Frameword
{
    public class FrameGenerator
    {
        /// <summary>
        /// One generator serves every random pick below, so all picks come from the single seeded
        /// sequence.
        /// </summary>
        private Random rand;

        public FrameGenerator()
        {
            // The seed is written to the console; a Random built from the same seed yields the
            // same sequence of numbers.
            int seed = Environment.TickCount;
            Console.WriteLine("Random seed: " + seed.ToString());
            rand = new Random(seed);
        }

        /// <summary>
        /// Runs the shared generation and wraps the resulting size and letters in an EditableFrame.
        /// </summary>
        public EditableFrame GenerateEditable(TextReader reader, int maxWords, int maxAttempts)
        {
            int width;
            int height;
            char[,] letters;
            GenerateFrame(reader, maxWords, maxAttempts, out width, out height, out letters);
            return new EditableFrame(width, height, letters);
        }

        /// <summary>
        /// Same generation as GenerateEditable; only the returned wrapper type differs.
        /// </summary>
        public PlayableFrame GeneratePlayable(TextReader reader, int maxWords, int maxAttempts)
        {
            int width;
            int height;
            char[,] letters;
            GenerateFrame(reader, maxWords, maxAttempts, out width, out height, out letters);
            return new PlayableFrame(width, height, letters);
        }

        private void GenerateFrame(TextReader reader, int maxWords, int maxAttempts, out int width, out int height, out char[,] letters)
        {
            // Every run starts from an empty 20 by 20 grid, whatever the word list holds.
            EditableFrame frame = new EditableFrame(20, 20);
            WordMap wordMap = new WordMap(reader);
            // Cells holding a letter that a new word may still cross; filled by PlaceInitialWord
            // and TryPlaceSpecificWord, pruned by TryPlaceWord.
            List<Point> potentialIntersections = new List<Point>();

            // maxAttempts is a budget for the whole run, not per word: TryPlaceWord returns what
            // is left and the next iteration continues from that.
            GenerateFrameIteration(frame, wordMap, potentialIntersections, maxAttempts, maxWords);

            // The frame is read back only after the recursion has ended, so the letters include
            // every word placed.
            width = frame.Width;
            height = frame.Height;
            letters = frame.Letters;
        }

        /// <summary>
        /// Each call makes one placement try and then calls itself, so recursion depth grows with
        /// the number of tries. Stop checks run in order: word quota, spent attempts, empty word
        /// map, then no crossing cells left. The last check also requires at least one word,
        /// because before the first word the list is empty by design.
        /// </summary>
        private void GenerateFrameIteration(EditableFrame frame, WordMap wordMap, List<Point> potentialIntersections, int attemptsLeft, int maxWords)
        {
            if (frame.WordList.Count == maxWords)
            {
                Console.WriteLine("Met quota of " + maxWords.ToString() + " words");
                return;
            }

            else if (attemptsLeft == 0)
            {
                Console.WriteLine("Met quota of iterations");
                return;
            }

            else if (wordMap.Count == 0)
            {
                Console.WriteLine("Use all of the available words");
                return;
            }

            else if (potentialIntersections.Count == 0 &&
                frame.WordList.Count > 0)
            {
                Console.WriteLine("There are no more potential intersections left");
                return;
            }

            else
            {
                // The initial placement costs no attempts, so the budget passes through unchanged
                // on that branch.
                int localAttemptsLeft = attemptsLeft;

                if (frame.WordList.Count == 0)
                {
                    PlaceInitialWord(frame, wordMap, potentialIntersections);
                }
                else
                {
                    // With words already placed, the stop checks have left at least one crossing
                    // cell, which TryPlaceWord needs to pick a point.
                    localAttemptsLeft = TryPlaceWord(frame, wordMap, potentialIntersections, attemptsLeft);
                }

                GenerateFrameIteration(frame, wordMap, potentialIntersections, localAttemptsLeft, maxWords);
            }
        }

        /// <summary>
        /// Writes a random word along the top row from column 0, so the word must be no longer than
        /// the frame's width. Every one of its cells becomes a crossing cell. For a word of two or
        /// more letters, each cell has a filled left or right neighbour, so
        /// DeterminePotentialWordDirection later picks vertical for all of them.
        /// </summary>
        private void PlaceInitialWord(Frame frame, WordMap wordMap, List<Point> potentialIntersections)
        {
            string word = wordMap.GetWordAt(rand.Next(wordMap.Count));
            for (int i = 0; i < word.Length; ++i)
            {
                frame.Letters[i, 0] = word[i];
                potentialIntersections.Add(new Point(i, 0));
            }

            wordMap.UseWord(word);
        }

        /// <summary>
        /// Spends attempts trying to hang one new word on a random crossing cell and returns the
        /// attempts left. It picks a random length first. Next comes a random position within the
        /// new word that should land on the cell, then random candidate words with the cell's
        /// letter at that position. Each failed word, each exhausted position and each exhausted
        /// length costs one attempt, and reaching zero returns 0 at once. Example: with 3 left, a
        /// position whose two candidates both fail gives 2, then 1, then emptying that position
        /// gives 0.
        /// </summary>
        private int TryPlaceWord(Frame frame, WordMap wordMap, List<Point> potentialIntersections, int attemptsLeft)
        {
            int remainingAttempts = attemptsLeft;

            //Get random point. Get letter.
            Point point = potentialIntersections[rand.Next(potentialIntersections.Count)];
            char letter = frame.Letters[point.X, point.Y];

            WordDirection direction = WordDirection.Horizontal;
            try
            {
                //Determine possible direction(s).
                direction = DeterminePotentialWordDirection(frame, point);
            }
            catch (Exception)
            {
                // A cell blocked in both directions can never take a word, so it is dropped
                // without costing an attempt.
                potentialIntersections.Remove(point);
                return remainingAttempts;
            }

            //Get random length word.
            List<int> availableLengths = new List<int>();
            // The upper bound is excluded: MinLength 3 and MaxLength 6 give lengths 3, 4 and 5. If
            // MinLength is not below MaxLength, no length is tried and the point is dropped with
            // the budget unchanged.
            for (int l = wordMap.MinLength; l < wordMap.MaxLength; ++l)
            {
                availableLengths.Add(l);
            }

            while (availableLengths.Count > 0)
            {
                int lengthIndex = rand.Next(availableLengths.Count);
                int length = availableLengths[lengthIndex];

                List<int> availableLetterInstances = new List<int>();
                // The chosen length only bounds the positions tried: a length of 4 allows
                // positions 0 to 3.
                for (int i = 0; i < length; ++i)
                {
                    availableLetterInstances.Add(i);
                }

                while (availableLetterInstances.Count > 0)
                {
                    //Get random letter of same length and from same direction.
                    int letterInstanceIndex = rand.Next(availableLetterInstances.Count);
                    int letterInstance = availableLetterInstances[letterInstanceIndex];

                    // A null result is handled like an empty list and moves straight on to the
                    // next position.
                    List<string> words = wordMap.GetWordsWithLetterAt(letterInstance, letter);
                    while (words != null && words.Count > 0)
                    {
                        int wordIndex = rand.Next(words.Count);
                        string word = words[wordIndex];

                        //Try to place the word.
                        bool isPlaced = TryPlaceSpecificWord(frame, word, direction, point, letterInstance, potentialIntersections);
                        
                        //If we placed the word then use it then quit.
                        if (isPlaced)
                        {
                            // Success returns without charging this final try, since only failures
                            // cost attempts.
                            wordMap.UseWord(word);
                            return remainingAttempts;
                        }

                        //Else remove the word as a possibility and decrement remaning attempts.
                        words.RemoveAt(wordIndex);
                        if (--remainingAttempts == 0)
                        {
                            return 0;
                        }
                    }

                    //If we have exhausted all words with a letter at a particular
                    //instance but we have remaining attempts, remove letter instance possibility,
                    //and decrement remaining attempts.
                    availableLetterInstances.RemoveAt(letterInstanceIndex);

                    if (--remainingAttempts == 0)
                    {
                        return 0;
                    }
                }

                //If we've exhausted all letter instances of a given length but we have remaining
                //attempts, remove length possibility and decrement remaining attempts.
                availableLengths.RemoveAt(lengthIndex);
                
                if (--remainingAttempts == 0)
                {
                    return 0;
                }
            }

            //Otherwise, remove intersection from possibilities. It ended up
            //not working.
            potentialIntersections.Remove(point);
            return remainingAttempts;
        }

        /// <summary>
        /// Places the word so that its letter at letterIndex sits on intersectionPoint. Example:
        /// horizontal, intersection (5, 3) and letterIndex 2 give start (3, 3). Placement is
        /// refused if the word does not fit. It is also refused if DoesWordFit accepts any word
        /// already in the frame's list at that same start and direction.
        /// </summary>
        private bool TryPlaceSpecificWord(Frame frame, string word, WordDirection direction, Point intersectionPoint, int letterIndex, List<Point> potentialIntersections)
        {
            int xStart = (direction == WordDirection.Horizontal) ? intersectionPoint.X - letterIndex : intersectionPoint.X;
            int yStart = (direction == WordDirection.Vertical) ? intersectionPoint.Y - letterIndex : intersectionPoint.Y;

            //Make sure word fits. Make sure word doesn't already exist.
            if (DoesWordFit(frame, new Word(word, new Point(xStart, yStart), direction), intersectionPoint))
            {
                foreach (Word existingWord in frame.WordList)
                {
                    if (DoesWordFit(frame, new Word(existingWord.Letters, new Point(xStart, yStart), direction), intersectionPoint))
                    {
                        return false;
                    }
                }

                // Point is a value type, so advancing this copy leaves the computed start
                // untouched.
                Point point = new Point(xStart, yStart);
                for (int i = 0; i < word.Length; ++i)
                {
                    frame.Letters[point.X, point.Y] = word[i];
                    // The intersection cell is not added because it is removed below once used.
                    if (point != intersectionPoint)
                    {
                        potentialIntersections.Add(new Point(point.X, point.Y));
                    }

                    if (direction == WordDirection.Horizontal)
                    {
                        ++point.X;
                    }
                    else
                    {
                        ++point.Y;
                    }
                }

                // After the crossing, the cell has words in both directions, so it can't host
                // another word.
                potentialIntersections.Remove(intersectionPoint);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Walks the word cell by cell from its start. Every cell must lie on the frame and be
        /// either empty (the default char) or already hold the same letter. For cells other than
        /// the intersection, the neighbours across the word must be empty, as must the cell before
        /// the first letter and the cell after the last. Those end checks are skipped when the
        /// intersection is the first or last letter. DeterminePotentialWordDirection has already
        /// required that cell's neighbours along the chosen direction to be empty.
        /// </summary>
        private bool DoesWordFit(Frame frame, Word word, Point intersectionPoint)
        {
            Point point = word.StartPoint;

            for (int i = 0; i < word.Letters.Length; ++i)
            {
                //Make sure we're not off the frame.
                if (point.X >= 0 &&
                    point.X < frame.Width &&
                    point.Y >= 0 &&
                    point.Y < frame.Height)
                {
                    //Make sure letter is either blank or matches.
                    if (frame.Letters[point.X, point.Y] != default(char) &&
                        frame.Letters[point.X, point.Y] != word.Letters[i])
                    {
                        return false;
                    }

                    //Determine if we are at the point of intersection.
                    if (point != intersectionPoint)
                    {
                        if (word.Direction == WordDirection.Horizontal)
                        {
                            //Make sure there is nothing above or below.
                            if ((point.Y > 0 && frame.Letters[point.X, point.Y - 1] != default(char)) ||
                                (point.Y < frame.Height - 1 && frame.Letters[point.X, point.Y + 1] != default(char)))
                            {
                                return false;
                            }

                            else if (i == 0 && point.X > 0 &&
                                     frame.Letters[point.X - 1, point.Y] != default(char))
                            {
                                return false;
                            }

                            //If at the end of the word, make sure no characters
                            //exist after.
                            else if (i == word.Letters.Length - 1 && point.X < frame.Width - 1 &&
                                     frame.Letters[point.X + 1, point.Y] != default(char))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            //Make sure there is nothing right or left.
                            if ((point.X > 0 && frame.Letters[point.X - 1, point.Y] != default(char)) ||
                                (point.X < frame.Width - 1 && frame.Letters[point.X + 1, point.Y] != default(char)))
                            {
                                return false;
                            }

                            //If at the beginning of the word, make sure no characters
                            //exist in front of the word.
                            else if (i == 0 && point.Y > 0 &&
                                     frame.Letters[point.X, point.Y - 1] != default(char))
                            {
                                return false;
                            }

                            //If at the end of the word, make sure no characters
                            //exist after.
                            else if (i == word.Letters.Length - 1 && point.Y < frame.Height - 1 &&
                                     frame.Letters[point.X, point.Y + 1] != default(char))
                            {
                                return false;
                            }
                        }
                    }
                    
                    //Move on to next character.
                    if (word.Direction == WordDirection.Horizontal)
                    {
                        ++point.X;
                    }
                    else
                    {
                        ++point.Y;
                    }
                }
                else
                {
                    // A single cell off the frame rejects the whole word.
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Frame edges count as empty. Horizontal is tested first, so a cell with all four
        /// neighbours empty yields horizontal. Example: cell (0, 0) of the first word has a filled
        /// right neighbour, so it is not horizontal; the top edge and the empty cell below make it
        /// vertical. When both directions are blocked it throws, and TryPlaceWord catches that and
        /// drops the point.
        /// </summary>
        private static WordDirection DeterminePotentialWordDirection(Frame frame, Point point)
        {
            if ((point.X == 0 || frame.Letters[point.X - 1, point.Y] == default(char)) &&
                (point.X == frame.Width - 1 || frame.Letters[point.X + 1, point.Y] == default(char)))
            {
                //If there is empty space to the left and right then we are
                //potentially horizontal.
                return WordDirection.Horizontal;
            }

            else if ((point.Y == 0 || frame.Letters[point.X, point.Y - 1] == default(char)) &&
                (point.Y == frame.Width - 1 || frame.Letters[point.X, point.Y + 1] == default(char)))
            {
                //If there is empty space to the top and bottom then we are
                //potentially vertical.
                return WordDirection.Vertical;
            }

            else
            {
                throw new ArgumentException("It is not possible to place a word at this point");
            }
        }
    }
}
