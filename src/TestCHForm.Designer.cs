using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class TestCHForm : Form
    {
        private XElement root;
        private IEnumerable<XElement> chooseQuesItems;
        private string StrAtrTemp = "";
        internal static int ChooseTempID;

        private Panel Scorepanel;
        private RichTextBox QuestionBox;
        private RichTextBox RichTextA;
        private RichTextBox RichTextB;
        private RichTextBox RichTextC;
        private RichTextBox RichTextD;
        private RadioButton RadioButtonA;
        private RadioButton RadioButtonB;
        private RadioButton RadioButtonC;
        private RadioButton RadioButtonD;
        private Label Label5;
        private RichTextBox RichTextBoxAns;
        private CheckBox CheckBoxTZ;
        private Label label12;
        private PictureBox ChooseSYTPic;
        private PictureBox ChooseXYTPic;

        public TestCHForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载试题：标记题练习（EndInt 为 5）读标记题文件，否则读试卷的选择题文件
        /// </summary>
        private void TestCHForm_Load(object sender, EventArgs e)
        {
            string fileName = PublicCls.EndInt == 5 ? PublicCls.ErrChooseFileName : PublicCls.ChooseFileName;
            root = XDocument.Load(PublicCls.practiceFilePath + fileName).Root;
            ChooseTempID = 0;
            if (PublicCls.EndInt == 5)
                JZTMFunErrQue();
            else
                JZTMFun();
            RichTextBoxAns.Visible = false;
            Label5.Visible = false;
            SYTSelectde();
        }

        private void ChooseXYTPic_Click(object sender, EventArgs e)
        {
            ChooseTempID++;
            if (!chooseQuesItems.Any())
            {
                ChooseTempID--;
                SYTSelectde();
                return;
            }
            label12.Text = (ChooseTempID + 1).ToString();
            if (PublicCls.EndInt == 5)
                JZTMFunErrQue();
            else
                JZTMFun();

            RadioButtonA.Checked = PublicCls.CHScoreID[ChooseTempID] == "A";
            RadioButtonB.Checked = PublicCls.CHScoreID[ChooseTempID] == "B";
            RadioButtonC.Checked = PublicCls.CHScoreID[ChooseTempID] == "C";
            RadioButtonD.Checked = PublicCls.CHScoreID[ChooseTempID] == "D";
            bool answered = string.Compare(PublicCls.CHScoreID[ChooseTempID], "") != 0;
            RichTextBoxAns.Visible = answered && !PublicCls.BoolMNLXNCRE && !CheckBoxTZ.Checked;
            Label5.Visible = RichTextBoxAns.Visible;
            SYTSelectde();
        }

        /// <summary>
        /// 显示题号；第一题时不能上一题，没有下一题时不能下一题。
        /// chooseQuesItems 在枚举时才读 ChooseTempID，所以临时加一就能看下一题是否存在。
        /// </summary>
        private void SYTSelectde()
        {
            label12.Text = (ChooseTempID + 1).ToString();
            ChooseSYTPic.Enabled = ChooseTempID > 0;
            ChooseTempID++;
            ChooseXYTPic.Enabled = chooseQuesItems.Any();
            ChooseTempID--;
        }

        /// <summary>
        /// 标记题文件中某套题的第 ChooseTempID 题（子元素）
        /// </summary>
        private sealed class MarkedQuestionText
        {
            public int TempPubOperID;

            public bool IsMatch(XElement item)
            {
                return (string)item.Element("TaoID") == TempPubOperID.ToString()
                    && (string)item.Element("TiHao") == (ChooseTempID + 1).ToString();
            }
        }

        private void InitializeComponent()
        {
            this.Scorepanel = new Panel();
            this.QuestionBox = new RichTextBox();
            this.RichTextA = new RichTextBox();
            this.RichTextB = new RichTextBox();
            this.RichTextC = new RichTextBox();
            this.RichTextD = new RichTextBox();
            this.RadioButtonA = new RadioButton();
            this.RadioButtonB = new RadioButton();
            this.RadioButtonC = new RadioButton();
            this.RadioButtonD = new RadioButton();
            this.Label5 = new Label();
            this.RichTextBoxAns = new RichTextBox();
            this.CheckBoxTZ = new CheckBox();
            this.label12 = new Label();
            this.ChooseSYTPic = new PictureBox();
            this.ChooseXYTPic = new PictureBox();
            this.Scorepanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Scorepanel
            // 
            this.Scorepanel.AutoScroll = true;
            this.Scorepanel.BackColor = Color.White;
            this.Scorepanel.Controls.Add(this.QuestionBox);
            this.Scorepanel.Controls.Add(this.RadioButtonA);
            this.Scorepanel.Controls.Add(this.RichTextA);
            this.Scorepanel.Controls.Add(this.RadioButtonB);
            this.Scorepanel.Controls.Add(this.RichTextB);
            this.Scorepanel.Controls.Add(this.RadioButtonC);
            this.Scorepanel.Controls.Add(this.RichTextC);
            this.Scorepanel.Controls.Add(this.RadioButtonD);
            this.Scorepanel.Controls.Add(this.RichTextD);
            this.Scorepanel.Controls.Add(this.Label5);
            this.Scorepanel.Controls.Add(this.RichTextBoxAns);
            this.Scorepanel.Location = new Point(12, 40);
            this.Scorepanel.Name = "Scorepanel";
            this.Scorepanel.Size = new Size(780, 420);
            this.QuestionBox.Location = new Point(11, 10);
            this.QuestionBox.Name = "QuestionBox";
            this.QuestionBox.Size = new Size(742, 200);
            this.RichTextA.Name = "RichTextA";
            this.RichTextA.Click += new EventHandler(this.RichTextA_Click);
            this.RichTextB.Name = "RichTextB";
            this.RichTextB.Click += new EventHandler(this.RichTextB_Click);
            this.RichTextC.Name = "RichTextC";
            this.RichTextC.Click += new EventHandler(this.RichTextC_Click);
            this.RichTextD.Name = "RichTextD";
            this.RichTextD.Click += new EventHandler(this.RichTextD_Click);
            this.RadioButtonA.Name = "RadioButtonA";
            this.RadioButtonB.Name = "RadioButtonB";
            this.RadioButtonB.Click += new EventHandler(this.RadioButtonB_Click);
            this.RadioButtonC.Name = "RadioButtonC";
            this.RadioButtonD.Name = "RadioButtonD";
            this.Label5.Location = new Point(11, 300);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(742, 20);
            this.RichTextBoxAns.Location = new Point(11, 324);
            this.RichTextBoxAns.Name = "RichTextBoxAns";
            this.RichTextBoxAns.ReadOnly = true;
            this.RichTextBoxAns.Size = new Size(742, 80);
            // 
            // CheckBoxTZ
            // 
            this.CheckBoxTZ.Location = new Point(12, 470);
            this.CheckBoxTZ.Name = "CheckBoxTZ";
            this.CheckBoxTZ.Size = new Size(160, 24);
            this.CheckBoxTZ.Text = "不显示答案提示";
            // 
            // label12
            // 
            this.label12.Location = new Point(12, 12);
            this.label12.Name = "label12";
            this.label12.Size = new Size(80, 20);
            // 
            // ChooseSYTPic, ChooseXYTPic
            // 
            this.ChooseSYTPic.BackColor = Color.LightGray;
            this.ChooseSYTPic.Cursor = Cursors.Hand;
            this.ChooseSYTPic.Location = new Point(600, 470);
            this.ChooseSYTPic.Name = "ChooseSYTPic";
            this.ChooseSYTPic.Size = new Size(90, 28);
            this.ChooseSYTPic.Click += new EventHandler(this.ChooseSYTPic_Click);
            this.ChooseXYTPic.BackColor = Color.LightGray;
            this.ChooseXYTPic.Cursor = Cursors.Hand;
            this.ChooseXYTPic.Location = new Point(702, 470);
            this.ChooseXYTPic.Name = "ChooseXYTPic";
            this.ChooseXYTPic.Size = new Size(90, 28);
            this.ChooseXYTPic.Click += new EventHandler(this.ChooseXYTPic_Click);
            // 
            // TestCHForm
            // 
            this.ClientSize = new Size(804, 510);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Scorepanel);
            this.Controls.Add(this.CheckBoxTZ);
            this.Controls.Add(this.ChooseSYTPic);
            this.Controls.Add(this.ChooseXYTPic);
            this.Name = "TestCHForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择题练习";
            this.Load += new EventHandler(this.TestCHForm_Load);
            this.Scorepanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 选择题文件中某套题的第 ChooseTempID 题（属性）
    /// </summary>
    internal sealed class QuestionText
    {
        public int TempPubOperID;

        public bool IsMatch(XElement item)
        {
            return (string)item.Attribute("TaoID") == TempPubOperID.ToString()
                && (string)item.Attribute("TiHao") == (TestCHForm.ChooseTempID + 1).ToString();
        }
    }

    /// <summary>
    /// 选择题文件的属性名
    /// </summary>
    internal static class AttrNames
    {
        public const string Name = "Question";
        public const string OptionA = "A";
        public const string OptionB = "B";
        public const string OptionC = "C";
        public const string OptionD = "D";
        public const string CHScoreName = "Key";
        public const string Answer = "Analysis";
        public const string CHVsTemplateID = "正确答案（";
        public const string CHNameID = "）";
    }
}
