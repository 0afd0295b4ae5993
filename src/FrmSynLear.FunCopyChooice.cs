/*
 * Loads the unanswered "choose" questions of the selected chapter, and of its section when one is
 * set, from chapterChooseQueRoot. It fills fresh shared answer and mark arrays on PublicCls and
 * shows the first question in the form. The arrays are filled in gtype, chap, num order, while the
 * shown question comes from chap, num, gtype order, so the two can differ. Afterwards the answer,
 * analysis, notes and score controls are hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Timers;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using System.Management;
using System.Media;
using ZXing.QrCode;
using ZXing;


namespace ValviLor
{
    public partial class FrmSynLear: Form
    {
        private void FunCopyChooice()
        {
            uint count = 0U;
            // Only the chosen chapter, and its section when one is chosen, like the numbered tiles.
            Func<XElement, bool> chosen = x => x.Element("C_Num").Value.Trim() == PublicCls.Temp_Copy.Trim() && (PublicCls.Temp_Secti == "" || x.Element("C_Sma").Value.Trim() == PublicCls.Temp_Secti.Trim());
            // Matching elements need C_Num, and C_Sma when a section is set; a missing element
            // makes Value throw.
            IEnumerable<XElement> unanswered = chapterChooseQueRoot.Elements().Where(x => x.Attribute("type").Value == "choose" && x.Attribute("isok").Value == "0" && chosen(x));
            count = (uint)unanswered.Count();
            // All six arrays are replaced with new ones of that length, and the two Stud arrays
            // keep null entries here.
            PublicCls.Answers_Publ = new string[count];
            PublicCls.Answers_Stud = new string[count];
            PublicCls.MarkValue_Publ = new string[count];
            PublicCls.Temp_Answers_Publ = new string[count];
            PublicCls.Temp_Answers_Stud = new string[count];
            PublicCls.Temp_MarkValue_Publ = new string[count];
            int index = 0;
            // This uses the same filter as the count, so index stays below the array length;
            // int.Parse throws if gtype, chap or num is not a whole number.
            IEnumerable<XElement> byType = chapterChooseQueRoot.Elements().Where(x => x.Attribute("type").Value == "choose" && x.Attribute("isok").Value == "0" && chosen(x)).OrderBy(x => int.Parse(x.Attribute("gtype").Value)).ThenBy(x => int.Parse(x.Attribute("chap").Value)).ThenBy(x => int.Parse(x.Attribute("num").Value));
            foreach (XElement question in byType)
            {
                PublicCls.Temp_Answers_Publ[index] = PublicCls.Answers_Publ[index] = question.Attribute("answer").Value.ToString();
                PublicCls.Temp_MarkValue_Publ[index] = PublicCls.MarkValue_Publ[index] = question.Attribute("markvalue").Value.ToString();
                index++;
            }
            LabelCount.Text = "共" + count.ToString() + "题";
            // With count 1 or 0 there is no next question, so button8 is hidden.
            button8.Visible = count > 1U;
            QuestionBox.Text = "";
            IEnumerable<XElement> byChapter = chapterChooseQueRoot.Elements().Where(x => x.Attribute("type").Value == "choose" && x.Attribute("isok").Value == "0" && chosen(x)).OrderBy(x => int.Parse(x.Attribute("chap").Value)).ThenBy(x => int.Parse(x.Attribute("num").Value)).ThenBy(x => int.Parse(x.Attribute("gtype").Value));
            // The boxes show the first question in chap, num, gtype order.
            foreach (XElement question in byChapter.Take(1))
            {
                QuestionBox.Text = question.Attribute("question").Value.ToString();
                // Each "[Study" marker becomes three line breaks and each "Study]" is removed,
                // e.g. "A[StudyB Study]" becomes "A\n\n\nB ".
                QuestionBox.Text = QuestionBox.Text.Replace("[Study", "\n\n\n").Replace("Study]", "").Replace("[Study", "\n\n\n");
                TextBoxAnswer.Text = "参考答案：" + question.Attribute("answer").Value.ToString();
                RichAnalysis.Text = question.Attribute("study").Value.ToString();
                RichAnalysis.Text = RichAnalysis.Text.Replace("[Study", "\n\n\n").Replace("Study]", "").Replace("[Study", "\n\n\n");
                // An empty reference answer leaves button6 with no caption.
                if (question.Attribute("answer").Value.ToString() != "")
                {
                    button6.Text = "查看同义词→";
                }
                else
                {
                    button6.Text = "";
                }
            }
            // These are hidden even when count is 0; then QuestionBox stays empty while the other
            // boxes keep their earlier text.
            button9.Visible = false;
            TextBoxAnswer.Visible = false;
            RichAnalysis.Visible = false;
            label11.Visible = false;
            label10.Visible = false;
            GroBoxScore.Visible = false;
            GroBoxLearnNotes.Visible = false;
        }

    }
}
