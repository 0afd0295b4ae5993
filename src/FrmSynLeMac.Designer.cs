using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class FrmSynLeMac : Form
    {
        private MainForm pMainForm;
        private XDocument operationChapterFile;
        private XElement operationChapterFileRoot;
        private int DQT_int;

        private TreeView TreeVieChap;
        private Timer TimerXL;
        private ListView listView2;
        private OpenFileDialog OpFileDia;
        private Button button20;
        private System.ComponentModel.IContainer components;

        [DllImport("shell32.dll")]
        private static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        public FrmSynLeMac(MainForm pMainForm)
        {
            this.pMainForm = pMainForm;
            InitializeComponent();
        }

        private static int ChapterSortKey(XElement item) => Convert.ToInt32((string)item.Attribute(StringStore.Instance.GetString(12076)));

        private static int KnowledgeSortKey(XElement item) => Convert.ToInt32((string)item.Attribute(StringStore.Instance.GetString(12076)));

        private static int KnowledgeThenSortKey(XElement item) => Convert.ToInt32((string)item.Attribute(StringStore.Instance.GetString(15136)));

        private static int LessonSortKey(XElement item) => Convert.ToInt32((string)item.Attribute(StringStore.Instance.GetString(12076)));

        private static int LessonThenSortKey(XElement item) => Convert.ToInt32((string)item.Attribute(StringStore.Instance.GetString(15136)));

        private static int LessonLastSortKey(XElement item) => Convert.ToInt32((string)item.Attribute(StringStore.Instance.GetString(12476)));

        /// <summary>
        /// 选中点击的节点；点到课时节点时，DQT_int 为它在全部课时中的序号（从1起）
        /// </summary>
        private void TreeVieChap_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeVieChap.SelectedNode = e.Node;
            if (e.Node.Level != 2)
            {
                return;
            }
            int lessonIndex = 0;
            foreach (TreeNode chapter in TreeVieChap.Nodes)
            {
                foreach (TreeNode topic in chapter.Nodes)
                {
                    foreach (TreeNode lesson in topic.Nodes)
                    {
                        lessonIndex++;
                        if (lesson == e.Node)
                        {
                            DQT_int = lessonIndex;
                            return;
                        }
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TreeVieChap = new TreeView();
            this.TimerXL = new Timer(this.components);
            this.listView2 = new ListView();
            this.OpFileDia = new OpenFileDialog();
            this.button20 = new Button();
            this.SuspendLayout();
            this.TreeVieChap.Location = new Point(12, 12);
            this.TreeVieChap.Name = "TreeVieChap";
            this.TreeVieChap.Size = new Size(240, 400);
            this.TreeVieChap.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TreeVieChap_NodeMouseClick);
            this.listView2.Location = new Point(264, 12);
            this.listView2.Name = "listView2";
            this.listView2.Size = new Size(400, 360);
            this.listView2.View = View.Details;
            this.button20.Location = new Point(264, 384);
            this.button20.Name = "button20";
            this.button20.Size = new Size(120, 28);
            this.button20.Text = "开始练习";
            this.button20.Click += new EventHandler(this.button20_Click);
            this.ClientSize = new Size(676, 424);
            this.Controls.Add(this.TreeVieChap);
            this.Controls.Add(this.listView2);
            this.Controls.Add(this.button20);
            this.Name = "FrmSynLeMac";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "操作学习";
            this.Load += new EventHandler(this.FrmSynLeMac_Load);
            this.ResumeLayout(false);
        }
    }
}
