using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValviLor
{
    public partial class FrmSynLear : Form
    {
        private Panel panel5;
        private GroupBox GroBoxScore;
        private GroupBox GroBoxLearnNotes;
        private System.ComponentModel.IContainer components;

        public FrmSynLear()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelTopic = new Label[210];
            this.TreeVieChap = new TreeView();
            this.TimerXL = new Timer(this.components);
            this.panel5 = new Panel();
            this.GroBoxScore = new GroupBox();
            this.GroBoxLearnNotes = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.LabelCount = new Label();
            this.QuestionBox = new RichTextBox();
            this.RadioButtonA = new PictureBox();
            this.RadioButtonB = new PictureBox();
            this.RadioButtonC = new PictureBox();
            this.RadioButtonD = new PictureBox();
            this.pictureBoxA = new PictureBox();
            this.pictureBoxB = new PictureBox();
            this.pictureBoxC = new PictureBox();
            this.pictureBoxD = new PictureBox();
            this.label10 = new Label();
            this.TextBoxAnswer = new TextBox();
            this.label11 = new Label();
            this.RichAnalysis = new RichTextBox();
            this.button6 = new Button();
            this.button8 = new Button();
            this.button9 = new Button();
            this.SuspendLayout();
            // 
            // TreeVieChap
            // 
            this.TreeVieChap.Location = new Point(12, 12);
            this.TreeVieChap.Name = "TreeVieChap";
            this.TreeVieChap.Size = new Size(220, 620);
            this.TreeVieChap.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TreeVieChap_NodeMouseClick);
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.White;
            this.panel5.Location = new Point(244, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(713, 154);
            // 
            // LabelCount
            // 
            this.LabelCount.Location = new Point(244, 172);
            this.LabelCount.Name = "LabelCount";
            this.LabelCount.Size = new Size(200, 20);
            // 
            // QuestionBox
            // 
            this.QuestionBox.Location = new Point(244, 196);
            this.QuestionBox.Name = "QuestionBox";
            this.QuestionBox.ReadOnly = true;
            this.QuestionBox.Size = new Size(713, 200);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RadioButtonA);
            this.groupBox3.Controls.Add(this.RadioButtonB);
            this.groupBox3.Controls.Add(this.RadioButtonC);
            this.groupBox3.Controls.Add(this.RadioButtonD);
            this.groupBox3.Location = new Point(244, 400);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(350, 50);
            this.RadioButtonA.Location = new Point(10, 18);
            this.RadioButtonA.Size = new Size(24, 24);
            this.RadioButtonB.Location = new Point(90, 18);
            this.RadioButtonB.Size = new Size(24, 24);
            this.RadioButtonC.Location = new Point(170, 18);
            this.RadioButtonC.Size = new Size(24, 24);
            this.RadioButtonD.Location = new Point(250, 18);
            this.RadioButtonD.Size = new Size(24, 24);
            this.pictureBoxA.Location = new Point(244, 598);
            this.pictureBoxA.Size = new Size(24, 24);
            this.pictureBoxB.Location = new Point(274, 598);
            this.pictureBoxB.Size = new Size(24, 24);
            this.pictureBoxC.Location = new Point(304, 598);
            this.pictureBoxC.Size = new Size(24, 24);
            this.pictureBoxD.Location = new Point(334, 598);
            this.pictureBoxD.Size = new Size(24, 24);
            // 
            // label10, TextBoxAnswer, label11, RichAnalysis
            // 
            this.label10.Location = new Point(244, 460);
            this.label10.Name = "label10";
            this.label10.Size = new Size(80, 20);
            this.label10.Text = "参考答案";
            this.TextBoxAnswer.Location = new Point(330, 458);
            this.TextBoxAnswer.Name = "TextBoxAnswer";
            this.TextBoxAnswer.ReadOnly = true;
            this.TextBoxAnswer.Size = new Size(627, 21);
            this.label11.Location = new Point(244, 488);
            this.label11.Name = "label11";
            this.label11.Size = new Size(80, 20);
            this.label11.Text = "答案解析";
            this.RichAnalysis.Location = new Point(330, 488);
            this.RichAnalysis.Name = "RichAnalysis";
            this.RichAnalysis.ReadOnly = true;
            this.RichAnalysis.Size = new Size(627, 80);
            // 
            // GroBoxScore, GroBoxLearnNotes
            // 
            this.GroBoxScore.Location = new Point(244, 576);
            this.GroBoxScore.Name = "GroBoxScore";
            this.GroBoxScore.Size = new Size(300, 56);
            this.GroBoxScore.Text = "成绩";
            this.GroBoxLearnNotes.Location = new Point(556, 576);
            this.GroBoxLearnNotes.Name = "GroBoxLearnNotes";
            this.GroBoxLearnNotes.Size = new Size(400, 56);
            this.GroBoxLearnNotes.Text = "学习笔记";
            // 
            // button6, button8, button9
            // 
            this.button6.Location = new Point(600, 596);
            this.button6.Name = "button6";
            this.button6.Size = new Size(120, 28);
            this.button9.Location = new Point(744, 596);
            this.button9.Name = "button9";
            this.button9.Size = new Size(100, 28);
            this.button9.Text = "上一题";
            this.button8.Location = new Point(856, 596);
            this.button8.Name = "button8";
            this.button8.Size = new Size(100, 28);
            this.button8.Text = "下一题";
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // FrmSynLear
            // 
            this.ClientSize = new Size(970, 644);
            this.Controls.Add(this.TreeVieChap);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.LabelCount);
            this.Controls.Add(this.QuestionBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pictureBoxA);
            this.Controls.Add(this.pictureBoxB);
            this.Controls.Add(this.pictureBoxC);
            this.Controls.Add(this.pictureBoxD);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TextBoxAnswer);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.RichAnalysis);
            this.Controls.Add(this.GroBoxScore);
            this.Controls.Add(this.GroBoxLearnNotes);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Name = "FrmSynLear";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "同步学习";
            this.Load += new EventHandler(this.FrmSynLear_Load);
            this.Activated += new EventHandler(this.FrmSynLear_Activated);
            this.Deactivate += new EventHandler(this.FrmSynLear_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
