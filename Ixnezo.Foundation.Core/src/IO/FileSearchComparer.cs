/*
 * Decides whether a file path passes a set of wildcard include patterns and then a set of exclude
 * patterns. Match runs the path through a private matcher that understands only '*', checking
 * includes first and letting any exclude hit override them.
 */
using System;
using System.Collections.Generic;


namespace Ixnezo.Foundation.Core.IO
{
    public class FileSearchComparer
    {
        /// <summary>
        /// Stored as given and enumerated again on every Match call; an empty include list makes
        /// every path fail.
        /// </summary>
        private IEnumerable<string> _includePatterns;
        private IEnumerable<string> _excludePatterns;


        public FileSearchComparer (IEnumerable<string> includePatterns, IEnumerable<string> excludePatterns)
        {
            _includePatterns = includePatterns
                ?? throw new ArgumentNullException (nameof (includePatterns));
            _excludePatterns = excludePatterns
                ?? throw new ArgumentNullException (nameof(excludePatterns));
        }


        public bool Match (string fullFilePath)
        {
            var isMatch = false;

            foreach (var inclPattern in _includePatterns)
            {
                if (MatchInternal(fullFilePath
                                , inclPattern))
                {
                    isMatch = true;
                    break;
                }
            }

            // Excludes run after includes, so a path matching both lists is rejected.
            foreach (var exclPattern in _excludePatterns)
            {
                if (MatchInternal(fullFilePath
                                , exclPattern))
                {
                    isMatch = false;
                    break;
                }
            }

            return isMatch;
        }


        private bool MatchInternal (string fullFilePath
                                  , string pattern)
        {
            // A lone '*' accepts anything, even a null or empty path; any other pattern rejects an
            // empty path.
            if (string.IsNullOrEmpty(fullFilePath) && pattern == "*") return true;
            if (pattern == "*") return true;
            if (string.IsNullOrEmpty(fullFilePath)) return false;

            char[] fileContentAsChars = fullFilePath.ToCharArray();
            char[] patternAsChars = pattern.ToCharArray();
            int i, fileCharIdx = 0;

            for (i = 0; i < patternAsChars.Length; i++)
            {
                // After a '*', jump to the first later occurrence of this pattern character with
                // no backtracking; e.g. '*.cs' on 'a/b.cs' skips to index 3, then 'c' and 's'
                // match at 4 and 5.
                if (i - 1 >= 0 && pattern[i - 1]=='*')
                {
                    fileCharIdx = Array.IndexOf(fileContentAsChars, pattern[i], fileCharIdx);
                    if (fileCharIdx == -1) return false;
                }
                if (fileCharIdx < fileContentAsChars.Length && pattern[i] == fileContentAsChars[fileCharIdx])
                {
                    fileCharIdx++;
                    continue;
                }
                else if (pattern[i] != '*') return false;
            }
            // Reaching the end of the pattern is enough, so characters left over in the path do
            // not cause a miss.
            return true;
        }

    }
}
