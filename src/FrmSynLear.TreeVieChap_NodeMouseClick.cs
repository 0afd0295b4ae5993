/*
 * Handles a click on the left chapter tree. The clicked node's path is matched, ignoring spaces,
 * against the chapter and section name tables in PublicCls to pick a chapter ID and, optionally, a
 * two-character section code. When a chapter matches, the chapterChooseQueRoot rows for that
 * chapter (and section, if one matched) are counted. panel5 is then refilled with one numbered,
 * clickable label per row. The shared PublicCls arrays are reallocated to that count and filled in
 * sorted order before FunCopyChooice is called.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class FrmSynLear : Form
    {
        //左侧树图
        private void TreeVieChap_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // All four temp selections are cleared first, so a click that matches nothing keeps no
            // selection from the previous click.
            PublicCls.Temp_Copy = "";
            PublicCls.Temp_Secti = "";
            PublicCls.Temp_SectiSma = "";
            PublicCls.Temp_Question = "";
            string fullPath = e.Node.FullPath.ToString();
            string path = "";
            int widthCollapse;
            int heightCollapse;
            // A backslash after position 0 means a child node was clicked. For example, "Chapter
            // 1\Section 2" leaves "Chapter 1" in fullPath and "Section 2" in path, while a deeper
            // node keeps the rest, such as "Section 2\Item", in path.
            bool isSection = fullPath.IndexOf("\\") > 0;
            if (isSection)
            {
                path = fullPath.Substring(fullPath.IndexOf("\\") + 1, fullPath.Length - fullPath.IndexOf("\\") - 1);
                fullPath = fullPath.Substring(0, fullPath.IndexOf("\\"));
            }

            // The first name that is equal after space removal wins. If none matches, Temp_Copy
            // stays empty and neither branch below runs.
            for (int i = 0; i < PublicCls.ChapTab_Name.Length; i++)
            {
                if (Utils.RemoveSpace(fullPath) == Utils.RemoveSpace(PublicCls.ChapTab_Name[i].ToString()))
                {
                    PublicCls.Temp_Copy = PublicCls.ChapTab_CopyID[i].ToString();
                    break;
                }
            }

            // Only a second-level node picks a section; for a deeper node, path still holds a
            // backslash, Temp_Secti stays empty, and the click is handled like a click on the
            // chapter.
            if (isSection && path.IndexOf("\\") <= 0)
            {
                for (int j = 0; j < PublicCls.ChapTab_SecName.Length; j++)
                {
                    if (Utils.RemoveSpace(path) == Utils.RemoveSpace(PublicCls.ChapTab_SecName[j].ToString()))
                    {
                        string secNum = PublicCls.ChapTab_SecNum[j].ToString();
                        // The section code is the last two characters of the section number, so
                        // "0103" gives "03"; a number shorter than two characters makes Substring
                        // throw.
                        PublicCls.Temp_Secti = secNum.Substring(secNum.Length - 2, 2);
                        break;
                    }
                }
            }

            // Chapter-only selection, taken when no section matched.
            if (PublicCls.Temp_Copy != "" && PublicCls.Temp_Secti == "" && PublicCls.Temp_SectiSma == "" && PublicCls.Temp_Question == "")
            {
                // count sizes the tiles and every shared array below, so it must equal the number
                // of rows the sorted query yields. LabelTopic must hold at least count entries.
                uint count = Convert.ToUInt32(chapterChooseQueRoot.Elements().Where(t => t.Element("C_Num").Value.ToString().Trim() == PublicCls.Temp_Copy.ToString().Trim()).Count());

                // The tiles of the previous click are disposed, not only removed.
                panel5.Controls.OfType<Control>().ToList().ForEach(c => c.Dispose());
                panel5.Controls.Clear();
                widthCollapse = panel5.Width;
                heightCollapse = panel5.Height;
                for (int n = 0; n < count; n++)
                {
                    LabelTopic[n] = new Label();
                    // Tiles sit in a grid of 30 per row across the width, with rows a seventh of
                    // the height apart, using integer arithmetic from left to right. With width
                    // 713, n=31 gives x = 2 + 1*690/30 = 25 and y = 16 + (height-14)/7, the second
                    // row.
                    LabelTopic[n].Location = new Point(2 + n % 30 * (widthCollapse - 23) / 30, 16 + n / 30 * (heightCollapse - 14) / 7);
                    LabelTopic[n].Text = (n + 1).ToString();
                    LabelTopic[n].Name = LabelTopic[n].Text;
                    LabelTopic[n].Size = new Size(23, 14);
                    LabelTopic[n].AutoSize = false;
                    LabelTopic[n].BackColor = Color.Transparent;
                    LabelTopic[n].Cursor = Cursors.Hand;
                    LabelTopic[n].TextAlign = ContentAlignment.MiddleCenter;
                    panel5.Controls.Add(LabelTopic[n]);
                    LabelTopic[n].Click += new System.EventHandler(Labelclick);
                }

                // The arrays are replaced rather than cleared. Only SecNum_Publ, ChapSectID_Publ
                // and their Temp_ copies are filled here; the other four keep null entries.
                PublicCls.CopyID_Publ = PublicCls.Temp_Copy;
                PublicCls.SecNum_Publ = new string[count];
                PublicCls.SecSmaNum_Publ = new string[count];
                PublicCls.ChapSectID_Publ = new string[count];
                PublicCls.Temp_SecNum_Publ = new string[count];
                PublicCls.Temp_SecSmaNum_Publ = new string[count];
                PublicCls.Temp_ExamSite_Publ = new string[count];
                PublicCls.Temp_ChapSectID_Publ = new string[count];
                PublicCls.Video_Publ = new string[count];

                int m = 0;
                // Rows are ordered by the three listed C_Cjyw kinds, with any other kind last, and
                // then by the two integers of C_Course split at '-', so "2-1" sorts before "10-1".
                // A C_Course without '-' or with non-numeric parts throws when the foreach below
                // enumerates the query.
                var copytab = chapterChooseQueRoot.Elements().Where(t => t.Element("C_Num").Value.ToString().Trim() == PublicCls.Temp_Copy.ToString().Trim())
                    .OrderBy(t => t.Element("C_Cjyw").Value.ToString().Trim() == "课文" ? 0
                        : t.Element("C_Cjyw").Value.ToString().Trim() == "生词" ? 1
                        : t.Element("C_Cjyw").Value.ToString().Trim() == "课后练习" ? 2 : 3) //课文,生词,课后练习
                    .ThenBy(t => Convert.ToInt32(t.Element("C_Course").Value.ToString().Trim().Split('-')[0])) //配对课程，从小到大
                    .ThenBy(t => Convert.ToInt32(t.Element("C_Course").Value.ToString().Trim().Split('-')[1])); //套数。从小到大
                foreach (var t in copytab)
                {
                    // m follows the sort order, so array slot m belongs to the tile labelled m+1.
                    PublicCls.Temp_SecNum_Publ[m] = PublicCls.SecNum_Publ[m] = t.Element("C_Num").Value;
                    PublicCls.Temp_ChapSectID_Publ[m] = PublicCls.ChapSectID_Publ[m] = t.Element("C_ID").Value;
                    m++;
                }
                // Called only after the arrays are filled, so it runs against this click's
                // selection.
                FunCopyChooice();
                return;
            }

            // Chapter plus section: the same rebuild as above, but rows are further filtered by
            // C_Sma equal to the section code.
            if (PublicCls.Temp_Copy != "" && PublicCls.Temp_Secti != "" && PublicCls.Temp_SectiSma == "" && PublicCls.Temp_Question == "")
            {
                // This filter must stay identical to the one on the sorted query below, or the
                // arrays and tiles will not match the rows written into them.
                uint count = Convert.ToUInt32(chapterChooseQueRoot.Elements().Where(t => t.Element("C_Num").Value.ToString().Trim() == PublicCls.Temp_Copy.ToString().Trim()
                    && t.Element("C_Sma").Value.ToString().Trim() == PublicCls.Temp_Secti.ToString().Trim()).Count());

                // The tiles of the previous click are disposed, not only removed.
                panel5.Controls.OfType<Control>().ToList().ForEach(c => c.Dispose());
                panel5.Controls.Clear();
                widthCollapse = panel5.Width;
                heightCollapse = panel5.Height;
                for (int o = 0; o < count; o++)
                {
                    LabelTopic[o] = new Label();
                    LabelTopic[o].Location = new Point(2 + o % 30 * (widthCollapse - 23) / 30, 16 + o / 30 * (heightCollapse - 14) / 7);
                    LabelTopic[o].Text = (o + 1).ToString();
                    LabelTopic[o].Name = LabelTopic[o].Text;
                    LabelTopic[o].Size = new Size(23, 14);
                    LabelTopic[o].AutoSize = false;
                    LabelTopic[o].BackColor = Color.Transparent;
                    LabelTopic[o].Cursor = Cursors.Hand;
                    LabelTopic[o].TextAlign = ContentAlignment.MiddleCenter;
                    panel5.Controls.Add(LabelTopic[o]);
                    LabelTopic[o].Click += new System.EventHandler(Labelclick);
                }

                PublicCls.CopyID_Publ = PublicCls.Temp_Copy;
                PublicCls.SecNum_Publ = new string[count];
                PublicCls.SecSmaNum_Publ = new string[count];
                PublicCls.ChapSectID_Publ = new string[count];
                PublicCls.Temp_SecNum_Publ = new string[count];
                PublicCls.Temp_SecSmaNum_Publ = new string[count];
                PublicCls.Temp_ExamSite_Publ = new string[count];
                PublicCls.Temp_ChapSectID_Publ = new string[count];
                PublicCls.Video_Publ = new string[count];

                //选择的目录包括小节时，数量的统计
                var chapterChooseQue = chapterChooseQueRoot.Elements().Where(t => t.Element("C_Num").Value.ToString().Trim() == PublicCls.Temp_Copy.ToString().Trim()
                    && t.Element("C_Sma").Value.ToString().Trim() == PublicCls.Temp_Secti.ToString().Trim())
                    .OrderBy(t => t.Element("C_Cjyw").Value.ToString().Trim() == "课文" ? 0
                        : t.Element("C_Cjyw").Value.ToString().Trim() == "生词" ? 1
                        : t.Element("C_Cjyw").Value.ToString().Trim() == "课后练习" ? 2 : 3) //课文,生词,课后练习
                    .ThenBy(t => Convert.ToInt32(t.Element("C_Course").Value.ToString().Trim().Split('-')[0])) //配对课程，从小到大
                    .ThenBy(t => Convert.ToInt32(t.Element("C_Course").Value.ToString().Trim().Split('-')[1])); //套数。从小到大

                int m = 0;
                foreach (var t in chapterChooseQue)
                {
                    // Each row writes its C_Num and C_ID into both the public array and its Temp_
                    // copy at the same sorted position.
                    PublicCls.Temp_SecNum_Publ[m] = PublicCls.SecNum_Publ[m] = t.Element("C_Num").Value;
                    PublicCls.Temp_ChapSectID_Publ[m] = PublicCls.ChapSectID_Publ[m] = t.Element("C_ID").Value;
                    m = m + 1;
                }

                // With no return after it, this call ends the handler for the section case.
                FunCopyChooice();
            }
        }
    }
}
