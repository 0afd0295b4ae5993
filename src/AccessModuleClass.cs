/*
 * Grades an answer file against up to four expected answers and, on a match, stores the score in
 * PublicCls.PubCXSJScore. CC_PF reads the file and skips blank answers. Without Para6 it compares
 * one chosen line, or all lines joined, with the answer. With Para6 it first reads a check file
 * named by Para5 and gives no credit if that text carries the mark, then scores by counting
 * matching lines. Marker strings are stripped before every comparison.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace ValviLor
{
    internal partial class AccessModuleClass
    {
        /// <summary>
        /// Returns true at the first answer that matches, and false if the file is missing or
        /// nothing matches; the score is written only on a true result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CC_PF(object FileName, int WhereRows, object Para1, object Para2, object Para3, object Para4, object Para5, object Para6, int Score, object ErrorMsg, object ErrorWhatD)
        {
            string text = "";
            string fileName = Convert.ToString(FileName);
            if (!File.Exists(fileName))
            {
                return false;
            }
            string[] lines = File.ReadAllLines(fileName, Encoding.Default);

            foreach (object answer in new object[] { Para1, Para2, Para3, Para4 })
            {
                if (Convert.ToString(answer) == "")
                {
                    continue;
                }

                if (Convert.ToString(Para6) != "")
                {
                    // The check file's trimmed lines are stripped and joined into text, which
                    // IsMarked then searches for Para6.
                    string[] checkLines = ReadCheckFile(Para5);
                    for (int k = 0; k < checkLines.Length; k++)
                    {
                        text += StripMarks(checkLines[k].Trim()).Trim();
                    }
                    if (IsMarked(text, Para6))
                    {
                        return false;
                    }
                    if (WhereRows >= 2)
                    {
                        int matched = CountLineMatches(lines, answer);
                        // Gives partial credit, and Math.Round rounds halves to even: 3 of 4 rows
                        // with Score 10 gives 7.5, stored as 8, while 1 of 4 gives 2.5, stored as
                        // 2.
                        PublicCls.PubCXSJScore = (int)Math.Round((double)matched / WhereRows * Score);
                        return true;
                    }
                    // With fewer than two rows, only the first line is compared and full credit is
                    // given.
                    if (lines.Length > 0 && StripMarks(lines[0]) == StripMarks(answer))
                    {
                        PublicCls.PubCXSJScore = Score;
                        return true;
                    }
                }
                else
                {
                    // WhereRows 0 compares the whole file joined. Otherwise WhereRows is a 1-based
                    // line number, which must not exceed the line count or the indexing throws.
                    if (WhereRows == 0)
                    {
                        text = "";
                        for (int k = 0; k <= lines.Length - 1; k++)
                        {
                            text += StripMarks(lines[k].Trim());
                        }
                    }
                    else
                    {
                        text = StripMarks(lines[WhereRows - 1].Trim());
                    }
                    if (text == StripMarks(answer))
                    {
                        PublicCls.PubCXSJScore = Score;
                        return true;
                    }
                }
            }
            return false;
        }

        private static string[] ReadCheckFile(object name)
        {
            // The path starts with the first character of the startup path, then TestID and the
            // file name, joined by marker strings.
            string path = string.Concat(new string[]
            {
                Application.StartupPath.Substring(0, 1),
                "??",
                Convert.ToString(PublicCls.TestID),
                "??",
                Convert.ToString(name)
            });
            return File.ReadAllLines(path, Encoding.Default);
        }

        private static bool IsMarked(string text, object mark)
        {
            string key = StripMarks(mark).Trim();
            // Checks the two characters right after the first place the key appears followed by
            // the marker; a text without the key and the marker is not marked.
            int at = text.IndexOf(key + "??");
            return at >= 0 && text.Substring(at + key.Length, 2) == "??";
        }

        /// <summary>
        /// Pairs each line with the next segment of expected, split at the marker. Once no marker
        /// is left, every remaining line is compared with the whole remainder.
        /// </summary>
        private static int CountLineMatches(string[] lines, object expected)
        {
            int count = 0;
            string rest = Convert.ToString(expected);
            for (int k = 0; k < lines.Length; k++)
            {
                int cut = rest.IndexOf("??");
                if (cut < 0)
                {
                    if (StripMarks(lines[k]) == StripMarksForKey(rest))
                    {
                        count++;
                    }
                }
                else
                {
                    if (StripMarks(lines[k]) == StripMarksForKey(rest.Substring(0, cut)))
                    {
                        count++;
                    }
                    // Drops the consumed segment so the next line is compared with the following
                    // one.
                    rest = rest.Substring(cut + 1, rest.Length - cut - 1);
                }
            }
            return count;
        }

        private static string StripMarks(object value)
        {
            return Convert.ToString(value)
                .Replace("??", "")
                .Replace("??", "")
                .Replace("??", "")
                .Replace("??", "")
                .Replace("??", "")
                .Replace("??", "");
        }

        /// <summary>
        /// Removes five marker strings where StripMarks removes six, and is applied only to the
        /// expected side in CountLineMatches.
        /// </summary>
        private static string StripMarksForKey(object value)
        {
            return Convert.ToString(value)
                .Replace("??", "")
                .Replace("??", "")
                .Replace("??", "")
                .Replace("??", "")
                .Replace("??", "");
        }
    }
}
