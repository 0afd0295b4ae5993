/*
 * Searches a text file for any of up to six terms across a moving window of nearby lines, and
 * reports whether one was found. The file is read whole, and each line's angle brackets, percent,
 * asterisk, slash, question mark, square brackets, braces and apostrophe are swapped for
 * full-width forms before being added to one growing search string. For each start line, each
 * offset up to WhereRows, and each non-empty term from Para1 to Para6 in order, up to Score
 * following lines are appended and the string is checked after each append. The first hit jumps
 * straight to the return; otherwise every line is scanned and false comes back.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.CompilerServices;

namespace ValviLor
{
    partial class AccessModuleClass
    {
        /// <summary>
        /// Returns true as soon as any non-empty term appears in the accumulated text. Returns
        /// false when the file is missing or empty, or when no term matches. A negative WhereRows
        /// or a Score of zero or less means no line is appended after the seed and no term is
        /// checked, so the result is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VF_PF(object FileName, int WhereRows, object Para1, object Para2, object Para3,
              object Para4, object Para5, object Para6, int Score, object ErrorMsg, object ErrorWhat)
        {

            string[] lines;    //分割時所用的陣列
            string text=""; //判斷用的字串
            // Set to true only just before the break that leads to the goto, so the returned value
            // is exactly whether a match happened.
            bool found = false;   //判斷用的變數

            // Convert.ToString turns a null FileName into an empty string, and File.Exists gives
            // false for that, so null returns false here instead of throwing.
            if (!File.Exists(Convert.ToString(FileName)))
            {
                return false;
            }

            // Uses the platform default encoding. An empty file gives zero lines, so the outer
            // loop never runs and false is returned.
            lines = File.ReadAllLines(FileName.ToString(), Encoding.Default);

            for (int k = 0; k <= lines.Length - 1; k++)
            {
                #region 附加前置碼
                // The first line always seeds text. Later lines restart text only when WhereRows is
                // at least 2; otherwise text keeps what was built so far.
                if (k == 0)
                {
                    //附加前置碼
                    text = lines[k].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊").Replace("/", "／")
                        .Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                }
                else if (WhereRows >= 2)
                {
                    // Clearing first makes text exactly "|" plus the converted line k, so nothing
                    // from earlier start lines stays in the search string.
                    text="";
                    //附加前置碼
                    text = text +"|" + lines[k].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊").Replace("/", "／")
                                .Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                }

                #endregion

                #region 如果那行不存在，就繼續讀取
                // The bound is inclusive, so WhereRows = 1 gives offsets 0 and 1, meaning windows
                // that start at k and at k+1.
                for (int i = 0; i <= WhereRows; i++)
                {
                    #region 如果附近沒有繼續讀行
                    // An offset past the last line does nothing. It uses continue rather than
                    // break, but every later offset is also out of range, so those iterations do
                    // nothing either.
                    if (k + i > lines.Length - 1)
                    {
                        continue;
                    }
                    #endregion

                    #region 比對Para1
                    // Convert.ToString gives an empty string for null, so a null or empty term is
                    // skipped and appends nothing to text.
                    if (!String.IsNullOrEmpty(Convert.ToString(Para1)))
                    {
                        bool Check01 = false;       //判斷是否存在的變數

                        // Score lines are appended for each offset. These lines overlap between
                        // offsets, so the same line can appear in text more than once.
                        for (int j = 0; j <= Score - 1; j++)
                        {
                            #region 字串附加
                            // The continue also skips the Contains check for this j, so lines past
                            // the end are simply left out of the window.
                            if (k + i + j > lines.Length - 1)
                            {
                                continue;
                            }
                            // Terms are compared as given, without this conversion, so a term
                            // holding any of the replaced characters cannot match. Example with
                            // WhereRows = 1, Score = 2, lines A, B, C and only Para1 set: at k=0,
                            // text starts as "A". Offset 0 makes it "A A B", and offset 1 makes it
                            // "A A B B C". At k=1 text is not reset, because WhereRows is below 2,
                            // so appending continues from there.
                            text = text + " " + lines[k + i + j].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊")
                                .Replace("/", "／").Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                            #endregion

                            #region 如果判斷成立
                            // String.Contains is ordinal and case-sensitive. The text is not
                            // cleared between terms, so what was appended for an earlier term is
                            // still searched here.
                            Check01 = text.Contains(Convert.ToString(Para1));
                            if (Check01 == true)
                            {
                                found = true;
                                break;
                            }
                            #endregion
                        }

                        #region 判斷成立就停止讀行
                        // The break above only leaves the j loop. The goto is what leaves the
                        // offset and start-line loops as well.
                        if (Check01 == true)
                        {
                            goto GoEnd;
                        }
                        #endregion

                    }
                    #endregion
                    #region 比對Para2
                    // Reached only when Para1 missed at this offset. Para2 appends to the same
                    // text, so it also sees the lines that Para1 added. Text therefore grows by up
                    // to Score lines for each non-empty term at each offset.
                    if (!String.IsNullOrEmpty(Convert.ToString(Para2)))
                    {
                        bool Check02 = false;       //判斷是否存在的變數

                        for (int j = 0; j <= Score - 1; j++)
                        {
                            #region 字串附加
                            if (k + i + j > lines.Length - 1)
                            {
                                continue;
                            }
                            text = text + " " + lines[k + i + j].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊")
                                .Replace("/", "／").Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                            #endregion

                            #region 如果判斷成立
                            // A match can come from lines appended for an earlier term, not only
                            // from the lines appended in this loop.
                            Check02 = text.Contains(Convert.ToString(Para2));
                            if (Check02 == true)
                            {
                                found = true;
                                break;
                            }
                            #endregion
                        }

                        #region 判斷成立就停止讀行
                        if (Check02 == true)
                        {
                            goto GoEnd;
                        }
                        #endregion

                    }
                    #endregion
                    #region 比對Para3
                    // Para3 repeats the block above: another copy of the same up-to-Score lines is
                    // appended before each check.
                    if (!String.IsNullOrEmpty(Convert.ToString(Para3)))
                    {
                        bool Check03 = false;       //判斷是否存在的變數

                        for (int j = 0; j <= Score - 1; j++)
                        {
                            #region 字串附加
                            if (k + i + j > lines.Length - 1)
                            {
                                continue;
                            }
                            text = text + " " + lines[k + i + j].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊")
                                .Replace("/", "／").Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                            #endregion

                            #region 如果判斷成立
                            Check03 = text.Contains(Convert.ToString(Para3));
                            if (Check03 == true)
                            {
                                found = true;
                                break;
                            }
                            #endregion
                        }

                        #region 判斷成立就停止讀行
                        if (Check03 == true)
                        {
                            goto GoEnd;
                        }
                        #endregion

                    }
                    #endregion
                    #region 比對Para4
                    // Para4 is tried only if Para1 to Para3 all missed at this offset.
                    if (!String.IsNullOrEmpty(Convert.ToString(Para4)))
                    {
                        bool Check04 = false;       //判斷是否存在的變數

                        for (int j = 0; j <= Score - 1; j++)
                        {
                            #region 字串附加
                            if (k + i + j > lines.Length - 1)
                            {
                                continue;
                            }
                            text = text + " " + lines[k + i + j].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊")
                                .Replace("/", "／").Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                            #endregion

                            #region 如果判斷成立
                            Check04 = text.Contains(Convert.ToString(Para4));
                            if (Check04 == true)
                            {
                                found = true;
                                break;
                            }
                            #endregion
                        }

                        #region 判斷成立就停止讀行
                        if (Check04 == true)
                        {
                            goto GoEnd;
                        }
                        #endregion

                    }
                    #endregion
                    #region 比對Para5
                    // Para5 follows the same append-then-check order and shares the same text.
                    if (!String.IsNullOrEmpty(Convert.ToString(Para5)))
                    {
                        bool Check05 = false;       //判斷是否存在的變數

                        for (int j = 0; j <= Score - 1; j++)
                        {
                            #region 字串附加
                            if (k + i + j > lines.Length - 1)
                            {
                                continue;
                            }
                            text = text + " " + lines[k + i + j].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊")
                                .Replace("/", "／").Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                            #endregion

                            #region 如果判斷成立
                            Check05 = text.Contains(Convert.ToString(Para5));
                            if (Check05 == true)
                            {
                                found = true;
                                break;
                            }
                            #endregion
                        }

                        #region 判斷成立就停止讀行
                        if (Check05 == true)
                        {
                            goto GoEnd;
                        }
                        #endregion

                    }
                    #endregion
                    #region 比對Para6
                    // If the last term also misses, the loop moves to the next offset i, and after
                    // the last offset to the next start line k.
                    if (!String.IsNullOrEmpty(Convert.ToString(Para6)))
                    {
                        bool Check06 = false;       //判斷是否存在的變數

                        for (int j = 0; j <= Score - 1; j++)
                        {
                            #region 字串附加
                            if (k + i + j > lines.Length - 1)
                            {
                                continue;
                            }
                            text = text + " " + lines[k + i + j].Replace("<", "（").Replace(">", "）").Replace("%", "％").Replace("*", "＊")
                                .Replace("/", "／").Replace("?", "？").Replace("[", "［").Replace("]", "］").Replace("{", "｛").Replace("}", "｝").Replace("'", "＇");
                            #endregion

                            #region 如果判斷成立
                            Check06 = text.Contains(Convert.ToString(Para6));
                            if (Check06 == true)
                            {
                                found = true;
                                break;
                            }
                            #endregion
                        }

                        #region 判斷成立就停止讀行
                        if (Check06 == true)
                        {
                            goto GoEnd;
                        }
                        #endregion

                    }
                    #endregion

                }
                #endregion
            }


            // Reached by the goto after a match, with found true, or by finishing every loop, with
            // found still false.
            GoEnd:

            return found;
        }
    }
}
