/*
 * Tests whether a whole string matches a pattern in which '?' stands for any one character and '*'
 * stands for any run of characters, including none. Comparison is case-sensitive.
 */
using System;


namespace NSEC.Util
{
    /// <summary>
    /// c# wildcard matching
    /// 通配符匹配
    /// </summary>
    public class Wildcard
    {
        public static bool IsMatch(String input, String pattern)
        {
            int i = 0, j = 0;
            while (i < input.Length && j < pattern.Length && pattern[j] != '*')
            {
                if ((pattern[j] != '?') && (input[i] != pattern[j])) return false;
                j++;
                i++;
                if (j == pattern.Length && i < input.Length)  return false;
                else if (i == input.Length && j < pattern.Length) return false;
                else if (j == pattern.Length && i == input.Length) return true;
            }

            // tempJ and tempI remember the pattern position after the last '*' and the next input
            // position to retry from, and on a mismatch both rewind there. For input abc and
            // pattern a*c, b fails against c, so the star absorbs b and c then matches.
            int tempJ = 0, tempI = 0;
            while (i < input.Length)
            {
                if (j < pattern.Length && pattern[j] == '*')
                {
                    j++;
                    if (j >= pattern.Length)  return true;
                    tempJ = j;
                    tempI = i + 1;
                }
                else if (j < pattern.Length && (pattern[j] == input[i] || pattern[j] == '?'))
                {
                    j++;
                    i++;
                }
                else
                {
                    j = tempJ;
                    i = tempI;
                    tempI++;
                }
            }
            while (j < pattern.Length && pattern[j] == '*')   j++;
            return j >= pattern.Length;
        }

    }
}
