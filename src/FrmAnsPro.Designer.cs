using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValviLor
{
    public partial class FrmAnsPro : Form
    {
        private string StrPath = PublicCls.AnswerPath;
        private bool[] boolWEP = new bool[3];
        private Label label18;
        private Label label21;
        private Label label23;

        public FrmAnsPro()
        {
            InitializeComponent();
        }

        private void FrmAnsPro_Load(object sender, EventArgs e)
        {
            DTQK();
        }

        internal static object CombinePath(object folder, object name) => Path.Combine((string)folder, (string)name);

        internal static bool PathExists(object path) => FileExists(path);

        internal static object StatusOkText() => "已完成";

        internal static object StatusFailText() => "未完成";

        private void InitializeComponent()
        {
            this.label18 = new Label();
            this.label21 = new Label();
            this.label23 = new Label();
            this.SuspendLayout();
            this.label18.Location = new Point(20, 20);
            this.label18.Name = "label18";
            this.label18.Size = new Size(200, 24);
            this.label18.Text = "";
            this.label21.Location = new Point(20, 50);
            this.label21.Name = "label21";
            this.label21.Size = new Size(200, 24);
            this.label21.Text = "";
            this.label23.Location = new Point(20, 80);
            this.label23.Name = "label23";
            this.label23.Size = new Size(200, 24);
            this.label23.Text = "";
            this.ClientSize = new Size(260, 120);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label23);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnsPro";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "答题情况";
            this.Load += new EventHandler(this.FrmAnsPro_Load);
            this.ResumeLayout(false);
        }
    }
}
