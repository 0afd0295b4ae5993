/*
 * Grades one answer against up to four stored answer sets and reports pass or fail, writing the
 * awarded points to PublicCls.PubCXSJScore. CA_PF validates the answer and splits it on spaces. It
 * then hands each non-empty set, Para1 first, to CheckAnswerSet, which returns true on a match,
 * false on a definite failure and null to let the next set be tried. RemoveMarks normalises both
 * sides before every comparison. A single AnswerText string is passed by ref through all the
 * CheckAnswerSet calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;

namespace ValviLor
{
    partial class AccessModuleClass
    {
        /// <summary>
        /// Returns false if the answer is invalid, if a set rejects it outright, if no set matches,
        /// or if any step throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CA_PF(object FileName, int WhereRows, object Para1, object Para2, object Para3, object Para4,
                    object Para5, object Para6, int Score, object ErrorMsg, object ErrorWhat)
        {
            string[] FileNameSpace;
            string AnswerText = "";
            string Para5Text;
            string Para6Text;
            bool? Result;

            try
            {
                if (IsValidAnswer(FileName) == false)
                {
                    return false;
                }

                FileNameSpace = Convert.ToString(FileName).Split(' '); //將作答分割
                Para5Text = Convert.ToString(Para5);
                Para6Text = Convert.ToString(Para6);

                if (Convert.ToString(Para1) != "") //第一組答案
                {
                    // Only the first set passes true, so only it may match by containment in the
                    // joined answer.
                    Result = CheckAnswerSet(FileNameSpace, WhereRows, Convert.ToString(Para1), Para5Text, Para6Text, Score, true, ref AnswerText);
                    if (Result != null)
                        return Result == true;
                }

                if (Convert.ToString(Para2) != "") //第二組答案
                {
                    Result = CheckAnswerSet(FileNameSpace, WhereRows, Convert.ToString(Para2), Para5Text, Para6Text, Score, false, ref AnswerText);
                    if (Result != null)
                        return Result == true;
                }

                if (Convert.ToString(Para3) != "") //第三組答案
                {
                    Result = CheckAnswerSet(FileNameSpace, WhereRows, Convert.ToString(Para3), Para5Text, Para6Text, Score, false, ref AnswerText);
                    if (Result != null)
                        return Result == true;
                }

                if (Convert.ToString(Para4) == "") //沒有第四組答案
                {
                    return false;
                }

                Result = CheckAnswerSet(FileNameSpace, WhereRows, Convert.ToString(Para4), Para5Text, Para6Text, Score, false, ref AnswerText);
                return Result == true;
            }
            catch (Exception)
            {
                // Any exception, such as an out-of-range Substring or token index, ends in failure
                // instead of escaping to the caller.
                return false;
            }
        }

        /// <summary>
        /// A null result means this set did not match and the caller moves on; true means a score
        /// has already been written.
        /// </summary>
        private static bool? CheckAnswerSet(string[] FileNameSpace, int WhereRows, string Para, string Para5, string Para6, int Score,
                    bool AllowContains, ref string AnswerText)
        {
            if (Para6 != "")
            {
                string[] SearchSpace = Para5.Split(' ');
                for (int i = 0; i < SearchSpace.Length; i++)
                {
                    AnswerText = AnswerText + RemoveMarks(SearchSpace[i], true).Trim();
                }

                string Marker = RemoveMarks(Para6, true).Trim();
                // Reads the two characters right after the marker and a fixed suffix in the joined
                // Para5 text; a match there returns false, which stops CA_PF from trying any later
                // set.
                if (AnswerText.Substring(AnswerText.IndexOf(Marker + ProtectedStrings.Decoder.Get(136)) + Marker.Length, 2) == ProtectedStrings.Decoder.Get(142))
                {
                    return false;
                }

                if (WhereRows >= 2) //每題有多個空
                {
                    int rightCount = 0;
                    for (int i = 0; i < FileNameSpace.Length; i++) //逐空比對
                    {
                        string Answer = RemoveMarks(FileNameSpace[i], true);
                        if (Para.IndexOf("[") < 0)
                        {
                            if (Answer == RemoveMarks(Para, false))
                                rightCount = rightCount + 1;
                        }
                        else
                        {
                            if (Answer == RemoveMarks(Para.Substring(0, Para.IndexOf("[")), false))
                                rightCount = rightCount + 1;

                            // Drops the segment just used. With Para "x[y" and answers x z, x
                            // matches, Para becomes "y", and z then fails, so one is right. Once
                            // no "[" is left, the whole remainder is compared.
                            Para = Para.Substring(Para.IndexOf("[") + 1, Para.Length - Para.IndexOf("[") - 1);
                        }
                    }

                    // Partial credit is truncated toward zero: 2 of 3 blanks right with Score 10
                    // gives 6.67, stored as 6. This branch returns true even when none are right.
                    PublicCls.PubCXSJScore = (int)(((double)rightCount / (double)WhereRows) * Score); //答對數 / 空數 * Score
                    return true;
                }

                if (RemoveMarks(FileNameSpace[0], true) == RemoveMarks(Para, true))
                {
                    PublicCls.PubCXSJScore = Score; //滿分
                    return true;
                }

                return null;
            }

            // This branch resets AnswerText, while the Para6 branch appends to whatever earlier
            // sets left in it.
            AnswerText = "";
            if (WhereRows == 0)
            {
                for (int i = 0; i <= FileNameSpace.Length - 1; i++)
                {
                    AnswerText = AnswerText + RemoveMarks(FileNameSpace[i], true);
                }

                if (AllowContains && AnswerText.Contains(RemoveMarks(Para, true)))
                {
                    PublicCls.PubCXSJScore = Score; //滿分
                    return true;
                }
            }
            else
            {
                // WhereRows is one-based here, so 2 selects the second token.
                AnswerText = RemoveMarks(FileNameSpace[WhereRows - 1], true);
            }

            if (AnswerText == RemoveMarks(Para, true))
            {
                PublicCls.PubCXSJScore = Score; //滿分
                return true;
            }

            return null;
        }

        /// <summary>
        /// Strips a fixed set of mark strings and "["; WithSecond also strips one more mark, so the
        /// multi-blank check keeps that mark in the expected text.
        /// </summary>
        private static string RemoveMarks(string Text, bool WithSecond)
        {
            Text = Text.Replace(ProtectedStrings.Decoder.Get(98), "");
            if (WithSecond)
                Text = Text.Replace(ProtectedStrings.Decoder.Get(104), "");
            Text = Text.Replace(ProtectedStrings.Decoder.Get(112), "");
            Text = Text.Replace(ProtectedStrings.Decoder.Get(118), "");
            Text = Text.Replace("[", "");
            Text = Text.Replace(ProtectedStrings.Decoder.Get(130), "");
            return Text;
        }
    }
}
