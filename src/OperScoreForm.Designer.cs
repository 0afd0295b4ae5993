using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class OperScoreForm : Form
    {
        private MainForm pMainForm;
        private XElement scorePointFileRoot;
        private int ScoreTemp;

        private ListView ResultlistView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private PictureBox Topoic1picture;
        private PictureBox Topoic2picture;
        private PictureBox Topoic3picture;
        private Label labScore;
        private Label label1;
        private RichTextBox richTextBox1;

        public OperScoreForm(MainForm pMainForm)
        {
            this.pMainForm = pMainForm;
            InitializeComponent();
        }

        private void OperScoreForm_Load(object sender, EventArgs e)
        {
            scorePointFileRoot = XDocument.Load(PublicCls.practiceFilePath + PublicCls.ScorePointFileName).Root;
            ArrangeTopicList();
            ScoreTopicList(0);
            ScoreTopicList(1);
            ScoreTopicList(2);
            ScoreTopicList(3);
        }

        /// <summary>
        /// 成绩表中某个键的行：单题模式只有第0行
        /// </summary>
        private int CItem(string key)
        {
            return PublicCls.UKETemp ? 0 : key.ToInt();
        }

        /// <summary>
        /// 某一类的得分点
        /// </summary>
        private sealed class TopicFilter
        {
            public int index;

            public bool IsMatch(XElement item)
            {
                return (string)item.Attribute("category") == index.ToString();
            }
        }

        private void InitializeComponent()
        {
            this.ResultlistView = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.Topoic1picture = new PictureBox();
            this.Topoic2picture = new PictureBox();
            this.Topoic3picture = new PictureBox();
            this.labScore = new Label();
            this.label1 = new Label();
            this.richTextBox1 = new RichTextBox();
            this.SuspendLayout();
            this.columnHeader1.Text = "项目";
            this.columnHeader1.Width = 150;
            this.columnHeader2.Text = "试卷";
            this.columnHeader2.Width = 80;
            this.columnHeader3.Text = "结果";
            this.columnHeader3.Width = 120;
            this.columnHeader4.Text = "题目";
            this.columnHeader4.Width = 200;
            this.ResultlistView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
            this.ResultlistView.FullRowSelect = true;
            this.ResultlistView.GridLines = true;
            this.ResultlistView.Location = new Point(12, 12);
            this.ResultlistView.Name = "ResultlistView";
            this.ResultlistView.Size = new Size(560, 160);
            this.ResultlistView.View = View.Details;
            this.Topoic1picture.Location = new Point(12, 180);
            this.Topoic1picture.Name = "Topoic1picture";
            this.Topoic1picture.Size = new Size(100, 24);
            this.Topoic2picture.Location = new Point(122, 180);
            this.Topoic2picture.Name = "Topoic2picture";
            this.Topoic2picture.Size = new Size(100, 24);
            this.Topoic3picture.Location = new Point(232, 180);
            this.Topoic3picture.Name = "Topoic3picture";
            this.Topoic3picture.Size = new Size(100, 24);
            this.labScore.Location = new Point(12, 212);
            this.labScore.Name = "labScore";
            this.labScore.Size = new Size(120, 20);
            this.label1.Location = new Point(140, 212);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 20);
            this.richTextBox1.Location = new Point(12, 240);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(560, 100);
            this.ClientSize = new Size(584, 352);
            this.Controls.Add(this.ResultlistView);
            this.Controls.Add(this.Topoic1picture);
            this.Controls.Add(this.Topoic2picture);
            this.Controls.Add(this.Topoic3picture);
            this.Controls.Add(this.labScore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1);
            this.Name = "OperScoreForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "操作题成绩";
            this.Load += new EventHandler(this.OperScoreForm_Load);
            this.ResumeLayout(false);
        }
    }

    internal class DeleteScoreInfo
    {
        public string p_stuNo;
        public string p_examNO;
        public string p_qCode;
        public string p_point;
        public string p_modelCode;
        public string p_useranswer;
        public string p_stdanswer;
        public string p_remark;
    }
}
