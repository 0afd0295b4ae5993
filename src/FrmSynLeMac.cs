/*
 * Builds a three-level chapter tree from XML files when the form loads: chapters, their knowledge
 * points, and numbered section entries under each point. The chapter and knowledge-point files
 * fill the shared PublicCls arrays first, then FunNewHand reads the operation chapter file into
 * parallel section arrays. The tree loop joins these by a two-character chapter prefix and by runs
 * of equal section values. Loading ends by simulating a click on the first chapter and setting
 * PublicCls.Bool_SJLoad.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class FrmSynLeMac : Form
    {
        private void FrmSynLeMac_Load(object sender, EventArgs e)
        {
            // If the StringStore flag is false, nothing loads, the tree stays empty and
            // Bool_SJLoad is not set.
            if (!StringStore.Instance.GetBoolean(292))
            {
                return;
            }
            // Kept in a field because FunNewHand reads operationChapterFileRoot later. This load
            // must therefore happen before that call.
            operationChapterFile = XDocument.Load(pMainForm.HandLearnTable);
            operationChapterFileRoot = operationChapterFile.Root;
            int index = 0;
            uint count = 0u;

            XDocument chapterDocument = XDocument.Load(StringStore.Instance.GetString(15052));
            XElement chapterRoot = chapterDocument.Root;
            IEnumerable<XElement> chapters = chapterRoot.Elements().OrderBy<XElement, int>(ChapterSortKey);
            // The arrays are sized from the unsorted element count, which matches the sorted
            // sequence, so index fills each slot once in sorted order.
            count = Convert.ToUInt32(chapterRoot.Elements().Count());
            PublicCls.ChapTab_CopyID = new string[count];
            PublicCls.ChapTab_Name = new string[count];
            foreach (XElement chapter in chapters)
            {
                PublicCls.ChapTab_CopyID[index] = (string)chapter.Attribute(StringStore.Instance.GetString(12076));
                PublicCls.ChapTab_Name[index] = (string)chapter.Attribute(StringStore.Instance.GetString(12092));
                index++;
            }

            index = 0;
            XDocument knowledgeDocument = XDocument.Load(StringStore.Instance.GetString(15096));
            XElement knowledgeRoot = knowledgeDocument.Root;
            IEnumerable<XElement> knowledgePoints = knowledgeRoot.Elements()
                .OrderBy<XElement, int>(KnowledgeSortKey)
                .ThenBy<XElement, int>(KnowledgeThenSortKey);
            count = Convert.ToUInt32(knowledgeRoot.Elements().Count());
            PublicCls.ChapTab_QuesID = new string[count];
            PublicCls.ChapTab_ExamSite = new string[count];
            foreach (XElement point in knowledgePoints)
            {
                // A point value shorter than two characters gets the separator string inserted.
                // For an ID "03" and value "5" the result is "03", then the separator, then "5".
                // Longer values are appended directly.
                if (((string)point.Attribute(StringStore.Instance.GetString(15136))).Length < 2)
                {
                    PublicCls.ChapTab_QuesID[index] = (string)point.Attribute(StringStore.Instance.GetString(12076))
                        + StringStore.Instance.GetString(566)
                        + (string)point.Attribute(StringStore.Instance.GetString(15136));
                }
                else
                {
                    PublicCls.ChapTab_QuesID[index] = (string)point.Attribute(StringStore.Instance.GetString(12076))
                        + (string)point.Attribute(StringStore.Instance.GetString(15136));
                }
                PublicCls.ChapTab_ExamSite[index] = (string)point.Attribute(StringStore.Instance.GetString(15160));
                index++;
            }

            // Fills ExamSite_HandPubl and ChapSectID_HandPubl, which the tree loop below walks.
            // When FunNewHand returns early, those arrays keep whatever they held before.
            FunNewHand();
            TreeVieChap.Nodes.Clear();

            int topicIndex = 0;
            // sectionStart is not reset per chapter or per question. Section entries are used up
            // in order, so the lesson sort order must follow the chapter and question order.
            int sectionStart = 0;
            for (int chapterIndex = 0; chapterIndex < PublicCls.ChapTab_CopyID.Length; chapterIndex++)
            {
                topicIndex = 0;
                TreeVieChap.Nodes.Add(PublicCls.ChapTab_Name[chapterIndex]);
                for (int questionIndex = 0; questionIndex < PublicCls.ChapTab_QuesID.Length; questionIndex++)
                {
                    // Matches a question to a chapter by the first two characters of its QuesID,
                    // which must therefore have at least two characters.
                    if (PublicCls.ChapTab_QuesID[questionIndex].Substring(0, 2) != PublicCls.ChapTab_CopyID[chapterIndex])
                    {
                        continue;
                    }
                    TreeVieChap.Nodes[chapterIndex].Nodes.Add(PublicCls.ChapTab_ExamSite[questionIndex]);
                    for (int sectionIndex = sectionStart; sectionIndex < PublicCls.ChapSectID_HandPubl.Length; sectionIndex++)
                    {
                        // The first entry at sectionStart always joins the current topic, and each
                        // later entry joins while its ExamSite value equals the previous one. With
                        // values [a, a, b] and sectionStart 0, entries 0 and 1 are added. At entry
                        // 2 the values differ, so sectionStart becomes 2 for the next topic.
                        bool sameTopic = sectionIndex == sectionStart
                            || (PublicCls.ChapTab_QuesID[questionIndex].Substring(0, 2) == PublicCls.ChapTab_CopyID[chapterIndex]
                                & PublicCls.ExamSite_HandPubl[sectionIndex] == PublicCls.ExamSite_HandPubl[sectionIndex - 1]);
                        if (!sameTopic)
                        {
                            sectionStart = sectionIndex;
                            break;
                        }
                        TreeVieChap.Nodes[chapterIndex].Nodes[topicIndex].Nodes.Add(
                            StringStore.Instance.GetString(12216)
                            + PublicCls.ChapSectID_HandPubl[sectionIndex].ToString()
                            + StringStore.Instance.GetString(2430));
                    }
                    // topicIndex follows the position of the topic node just added under this
                    // chapter, so Nodes[topicIndex] above refers to it.
                    topicIndex++;
                }
            }

            TimerXL.Enabled = true;
            // Passes a synthetic left click on the first chapter to the click handler, so the
            // first chapter is shown as if the user clicked it. This throws if no chapters were
            // loaded.
            TreeNodeMouseClickEventArgs firstChapterClick = new TreeNodeMouseClickEventArgs(TreeVieChap.Nodes[0], MouseButtons.Left, 1, 13, 4);
            TreeVieChap_NodeMouseClick(this, firstChapterClick);
            TreeVieChap.Nodes[0].Checked = true;
            PublicCls.Bool_SJLoad = true;
        }

        private void FunNewHand()
        {
            if (StringStore.Instance.GetBoolean(296))
            {
                return;
            }
            uint count = 0u;
            IEnumerable<XElement> lessons = operationChapterFileRoot.Elements()
                .OrderBy<XElement, int>(LessonSortKey)
                .ThenBy<XElement, int>(LessonThenSortKey)
                .ThenBy<XElement, int>(LessonLastSortKey);
            count = Convert.ToUInt32(operationChapterFileRoot.Elements().Count());
            // CopyID_Publ starts as the first chapter's ID. The loop below then overwrites it for
            // each lesson, so it ends as the last lesson's ID.
            PublicCls.CopyID_Publ = PublicCls.ChapTab_CopyID[0];
            PublicCls.ExamSite_HandPubl = new string[count];
            PublicCls.ChapSectID_HandPubl = new string[count];
            // Video_Publ is only reset to one empty slot here and is not filled.
            PublicCls.Video_Publ = new string[1];
            PublicCls.Mark_Value = new string[count];
            int lessonIndex = 0;
            foreach (XElement lesson in lessons)
            {
                PublicCls.CopyID_Publ = (string)lesson.Attribute(StringStore.Instance.GetString(12076));
                PublicCls.ExamSite_HandPubl[lessonIndex] = (string)lesson.Attribute(StringStore.Instance.GetString(15136));
                PublicCls.ChapSectID_HandPubl[lessonIndex] = (string)lesson.Attribute(StringStore.Instance.GetString(12476));
                PublicCls.Mark_Value[lessonIndex] = (string)lesson.Attribute(StringStore.Instance.GetString(12530));
                lessonIndex++;
            }
        }
    }
}
