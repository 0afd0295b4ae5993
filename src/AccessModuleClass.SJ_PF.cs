/*
 * Grades an answer file against up to four expected answers and stores the awarded points in
 * PublicCls.PubCXSJScore, returning true only when a score was set. SJ_PF reads the file's lines
 * and either checks a reference file for a flag and then matches lines exactly (when Para6 is
 * given), or searches a window of cleaned lines for the answer text. The private helpers strip
 * fixed marks from text, split an answer on a separator, and build the reference file's path.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Imaging;

namespace ValviLor
{
    partial class AccessModuleClass
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SJ_PF(object FileName, int WhereRows, object Para1, object Para2, object Para3, object Para4, object Para5, object Para6, int Score, object ErrorMsg, object ErrorWhat)
        {
            int correctCount = 0;
            string text = "";

            if (!FileExists(FileName))
            {
                return false;
            }

            // Only Para1 to Para4 are answers; an empty one is skipped, so at least one must be
            // non-empty to score.
            string[] lines = (string[])ReadLines(FileName, GetDefaultEncoding());
            object[] answers = new object[] { Para1, Para2, Para3, Para4 };

            for (int start = 0; start <= lines.Length - 1; start++)
            {
                for (int k = 0; k < answers.Length; k++)
                {
                    object answer = answers[k];
                    if (!ObjectNotEqual(answer, ""))
                    {
                        continue;
                    }

                    // This branch never reads start, so each pass of the outer loop repeats the
                    // same checks.
                    if (ObjectNotEqual(Para6, ""))
                    {
                        string[] referenceLines = ReadReferenceLines(Para5);
                        for (int r = 0; r < referenceLines.Length; r++)
                        {
                            text = (string)ConcatText(text, CleanLine(referenceLines[r]));
                        }

                        // A flagged reference text ends grading with false and leaves the stored
                        // score unchanged.
                        if (IsFlagged(text, Para6))
                        {
                            return false;
                        }

                        text = "";
                        if (WhereRows >= 2)
                        {
                            for (int row = 0; row < lines.Length; row++)
                            {
                                // answer is reassigned below, so each row sees what is left of it
                                // after earlier rows took their alternative.
                                if (IndexOfText(answer, StringTable.Get(124)) < 0)
                                {
                                    if (TextEquals(StripLineMarks(lines[row]).ToString(), StripAnswerMarks(answer).ToString()))
                                    {
                                        correctCount++;
                                    }
                                }
                                else
                                {
                                    if (TextEquals(StripLineMarks(lines[row]).ToString(), StripAnswerMarks(FirstAlternative(answer)).ToString()))
                                    {
                                        correctCount++;
                                    }
                                    // For an answer "A", separator, "B", row 0 is compared with A,
                                    // and rows 1 onward with B.
                                    answer = RemainingAlternatives(answer);
                                }
                            }

                            // Every line is checked, not just WhereRows of them; for example 2
                            // matches, WhereRows 4 and Score 10 give 2 / 4 * 10 = 5.
                            PublicCls.PubCXSJScore = ToInt(ToDouble(correctCount) / ToDouble(WhereRows) * Score);
                            return true;
                        }

                        // With fewer than two rows only the first line counts, and the answer is
                        // stripped with the line rules, keeping nothing of entry 104.
                        if (TextEquals(StripLineMarks(lines[0]).ToString(), StripLineMarks(answer).ToString()))
                        {
                            PublicCls.PubCXSJScore = Score;
                            return true;
                        }
                        continue;
                    }

                    text = "";
                    if (WhereRows >= 2)
                    {
                        for (int row = 0; row <= WhereRows; row++)
                        {
                            if (start + row <= lines.Length - 1)
                            {
                                text = (string)ConcatText(text, CleanLine(lines[start + row]));
                            }
                        }
                    }
                    else
                    {
                        text = (string)CleanLine(lines[start]);
                    }

                    // A substring match is enough here and always gives the full Score.
                    if (TextContains(text, StripLineMarks(answer).ToString()))
                    {
                        PublicCls.PubCXSJScore = Score;
                        return true;
                    }
                }
            }

            // Reached when no answer matched at any start line; the stored score is not touched.
            return false;
        }

        private static object StripLineMarks(object value)
        {
            return ReplaceText(ReplaceText(ReplaceText(ReplaceText(ReplaceText(ReplaceText(value, StringTable.Get(98), ""), StringTable.Get(104), ""), StringTable.Get(112), ""), StringTable.Get(118), ""), StringTable.Get(124), ""), StringTable.Get(130), "");
        }

        /// <summary>
        /// Same as StripLineMarks except that table entry 104 is kept in answers.
        /// </summary>
        private static object StripAnswerMarks(object value)
        {
            return ReplaceText(ReplaceText(ReplaceText(ReplaceText(ReplaceText(value, StringTable.Get(98), ""), StringTable.Get(112), ""), StringTable.Get(118), ""), StringTable.Get(124), ""), StringTable.Get(130), "");
        }

        private static object CleanLine(string line)
        {
            return TrimText(StripLineMarks(ToText(line)));
        }

        private static object FirstAlternative(object value)
        {
            // Called only when the separator is present, so the index is never negative here.
            return SubText(value, 0, IndexOfText(value, StringTable.Get(124)));
        }

        private static string RemainingAlternatives(object value)
        {
            return SubText(value, IndexOfText(value, StringTable.Get(124)) + 1, TextLength(value) - IndexOfText(value, StringTable.Get(124)) - 1).ToString();
        }

        private static string[] ReadReferenceLines(object fileName)
        {
            // The path joins the first character of the startup path, a table string, the current
            // test id, another table string and the given file name.
            return (string[])ReadLines(ConcatAll(new string[]
            {
                (string)SubText(GetStartupPath(), 0, 1),
                StringTable.Get(72),
                PublicCls.TestID,
                StringTable.Get(92),
                (string)fileName
            }), GetDefaultEncoding());
        }

        private static bool IsFlagged(string text, object marker)
        {
            object flag = TrimText(StripLineMarks(marker));
            // Finds the flag followed by a separator and compares the two characters after the
            // flag with a fixed marker; a text without the flag and the separator is not flagged.
            int at = IndexOfText(text, ConcatText(flag, StringTable.Get(136)));
            return at >= 0 && TextEquals(SubText(text, at + TextLength(flag), 2), StringTable.Get(142));
        }
    }
}
