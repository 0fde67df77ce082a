/*
 * Holds a word list for building frames and indexes every word by each letter position, so callers
 * can ask for all words with a given letter at a given index. The constructor reads and
 * upper-cases the words. UseWord takes a word out of both the list and the index. MinLength and
 * MaxLength are recomputed after each change.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Talvilia.Frameword
{
    public class WordMap
    {
        // -------------------- Instance Variables --------------------

        private int minLength;
        private int maxLength;

        private List<string> words;

        /// <summary>
        /// Keyed by position, then by letter. For example, CAT is stored under [0]['C'], [1]['A']
        /// and [2]['T'].
        /// </summary>
        private Dictionary<int, Dictionary<char, List<string>>> map;
        
        // -------------------- Properties --------------------

		public int Count
		{
			get { return words.Count; }
		}
        
        public int MinLength
        {
            get { return minLength; }
        }
        public int MaxLength
        {
            get { return maxLength; }
        }

        // -------------------- Constructors --------------------

        public WordMap(TextReader reader)
        {
            // initialize members
            
            words = new List<string>();
            map = new Dictionary<int, Dictionary<char, List<string>>>();
            
            // read in words from the word list

            string word;
            // Reading stops at the end of input or at the first blank line; any lines after that
            // are ignored.
            while (!string.IsNullOrEmpty(word = reader.ReadLine()))
            {
                word = word.ToUpper();

                // The check runs after upper-casing, so cat and CAT count as duplicates.
                if (words.Contains(word))
                {
                    throw new ArgumentException(
                        "There are duplicate words in the supplied word list");
                }

                words.Add(word);
                
                char[] letters = word.ToCharArray();
                
                for (int i = 0; i < letters.Length; i++)
                {
                    AddWordToMap(i, letters[i], word);
                }
            }
            
            // calculate the minLength, maxLength

            UpdateMinMaxLength();
        }

        // -------------------- Query Methods --------------------

        public bool ContainsWord(string word)
        {
			// The comparison is case-sensitive against the upper-cased list, so lower-case input
			// is not found.
			return words.Contains(word);
        }

		public string GetWordAt(int index)
		{
			return words[index];
		}

        public List<string> GetWordsWithLetterAt(int index, char letter)
        {
            Dictionary<char, List<string>> lettersInPosition;

            bool has2dGroup = map.TryGetValue(index, out lettersInPosition);
            
            if (has2dGroup)
            {
                List<string> wordGroup;

                bool has1dGroup = lettersInPosition.TryGetValue(letter, out wordGroup);
                
                if (has1dGroup)
                {
                    // Returns a copy, so callers may change it without touching the index. Null,
                    // not an empty list, means no word has that letter at that position.
                    return new List<string>(wordGroup);
                }
            }
            
            return null;
        }

        // -------------------- Manipulator Functions --------------------

        public void UseWord(string word)
        {                
            // Like ContainsWord, this expects the upper-case form of the word.
            if (!words.Contains(word))
            {
                throw new ArgumentException(
                    "The specified word doesn't exist in this WordMap: " + word);
            }

            
            char[] letters = word.ToCharArray();

            for (int i = 0; i < letters.Length; i++)
            {
                RemoveWordFromMap(i, letters[i], word);
            }
            
            words.Remove(word);

            UpdateMinMaxLength();
        }
        
        // -------------------- Utility Methods --------------------

        private void UpdateMinMaxLength()
		{
		    // On an empty list both stay null and the casts below throw InvalidOperationException.
		    // This happens for an empty reader, or once the last word is used.
		    int? min = null, max = null;
		    
		    int length;
		    foreach (string word in words)
		    {
		        length = word.Length;
		        
		        if (min == null || length < min)
		        {
		            min = length;
		        }
                if (max == null || length > max)
                {
                    max = length;
                }
		    }
		
		    minLength = (int) min;
		    maxLength = (int) max;
		}
		
		private void AddWordToMap(int index, char letter, string word)
		{
            if (!map.ContainsKey(index))
            {
                map[index] = new Dictionary<char, List<string>>();
            }
            if (!map[index].ContainsKey(letter))
            {
                map[index][letter] = new List<string>();
            }

            map[index][letter].Add(word);
		}

		private void RemoveWordFromMap(int index, char letter, string word)
		{
			map[index][letter].Remove(word);
			
			// Empty buckets are removed so that lookups miss instead of finding an empty list,
			// which keeps GetWordsWithLetterAt returning null when there is no match.
			if (map[index][letter].Count == 0)
			{
				map[index].Remove(letter);
			}
			if (map[index].Count == 0)
			{
				map.Remove(index);
			}
		}
    }
}
