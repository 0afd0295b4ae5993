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
            uint num = 0U;
            // Only the chosen chapter, and its section when one is chosen, like the numbered tiles.
            Func<XElement, bool> chosen = x => x.Element("C_Num").Value.Trim() == PublicCls.Temp_Copy.Trim() && (PublicCls.Temp_Secti == "" || x.Element("C_Sma").Value.Trim() == PublicCls.Temp_Secti.Trim());
            IEnumerable<XElement> source = chapterChooseQueRoot.Elements().Where(x => x.Attribute("type").Value == "choose" && x.Attribute("isok").Value == "0" && chosen(x));
            num = (uint)source.Count();
            // Arrays are sized to the unanswered choice count, so with zero matches they are empty
            // and the fill loop below never runs.
            PublicCls.Answers_Publ = new string[num];
            PublicCls.Answers_Stud = new string[num];
            PublicCls.MarkValue_Publ = new string[num];
            PublicCls.Temp_Answers_Publ = new string[num];
            PublicCls.Temp_Answers_Stud = new string[num];
            PublicCls.Temp_MarkValue_Publ = new string[num];
            int num4 = 0;
            // Answer and mark arrays are filled in gtype, then chap, then num order; int.Parse
            // throws if any of these attributes is not an integer.
            IEnumerable<XElement> source2 = chapterChooseQueRoot.Elements().Where(x => x.Attribute("type").Value == "choose" && x.Attribute("isok").Value == "0" && chosen(x)).OrderBy(x => int.Parse(x.Attribute("gtype").Value)).ThenBy(x => int.Parse(x.Attribute("chap").Value)).ThenBy(x => int.Parse(x.Attribute("num").Value));
            foreach (XElement xelement5 in source2)
            {
                // The Temp array and the main array receive the same string for each index.
                PublicCls.Temp_Answers_Publ[num4] = PublicCls.Answers_Publ[num4] = xelement5.Attribute("answer").Value.ToString();
                PublicCls.Temp_MarkValue_Publ[num4] = PublicCls.MarkValue_Publ[num4] = xelement5.Attribute("markvalue").Value.ToString();
                num4++;
            }
            LabelCount.Text = "共" + num.ToString() + "题";
            // The button appears only when there are at least two questions.
            button8.Visible = num > 1U;
            QuestionBox.Text = "";
            IEnumerable<XElement> source3 = chapterChooseQueRoot.Elements().Where(x => x.Attribute("type").Value == "choose" && x.Attribute("isok").Value == "0" && chosen(x)).OrderBy(x => int.Parse(x.Attribute("chap").Value)).ThenBy(x => int.Parse(x.Attribute("num").Value)).ThenBy(x => int.Parse(x.Attribute("gtype").Value));
            // The boxes show the first question in chap, num, gtype order.
            foreach (XElement xelement4 in source3.Take(1))
            {
                QuestionBox.Text = xelement4.Attribute("question").Value.ToString();
                QuestionBox.Text = QuestionBox.Text.Replace("[Study", "\n\n\n").Replace("Study]", "").Replace("[Study", "\n\n\n");
                TextBoxAnswer.Text = "参考答案：" + xelement4.Attribute("answer").Value.ToString();
                RichAnalysis.Text = xelement4.Attribute("study").Value.ToString();
                RichAnalysis.Text = RichAnalysis.Text.Replace("[Study", "\n\n\n").Replace("Study]", "").Replace("[Study", "\n\n\n");
                // An empty reference answer leaves the synonym button without a caption.
                if (xelement4.Attribute("answer").Value.ToString() != "")
                {
                    button6.Text = "查看同义词→";
                }
                else
                {
                    button6.Text = "";
                }
            }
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
