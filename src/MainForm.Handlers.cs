/*
 * Main window logic: it loads exam settings and the practice data files into shared fields, scores
 * operation answers, and sends each button click to a modal form, a message box or an external
 * process. Picking a paper in the list sets PublicCls.PubOperID, then opens the test form and,
 * once that closes, the answer form. All scoring methods go through ScoreCptCode, which adds to a
 * running total the caller holds. Most of the remaining handlers only switch picture buttons
 * between their normal and hover images.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class MainForm : Form
    {
        private Button button1;
        private PictureBox Minpicture;
        private PictureBox Expicture;
        private PictureBox pb_mainWebStation;
        private PictureBox pb_buyActiveCode;
        private PictureBox pb_consoultOnline;
        private Panel panel_weblinks;
        private PictureBox ButtonBJLX;
        private PictureBox pb_strScoreAnalysis;
        private PictureBox PicSynchLearn;
        private PictureBox Penpicture;
        private PictureBox ButGDCT;
        private ListView lv_examChoose;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Panel panel2;
        internal Label AcTextBox;
        internal Label LabelName;
        internal PictureBox bt_active;
        internal PictureBox pictureBox9;
        internal PictureBox ActivateQuestion;
        private Label LabeNam;
        private PictureBox PicHelp;

        /// <summary>
        /// AppSettings returns null when the ServerUrl key is absent, so this field can be null.
        /// </summary>
        private string codeContent = ConfigurationManager.AppSettings["ServerUrl"];
        private string macAdd;
        /// <summary>
        /// Starts as true; no handler here changes it.
        /// </summary>
        private bool loingbool = true;
        private string practiceInfo;
        private int PenID;
        /// <summary>
        /// Each position in examNumberList pairs with the row at the same position in
        /// lv_examChoose, and the double-click handler relies on that. Both lists must be filled in
        /// the same order as the list items.
        /// </summary>
        private int OperID;
        private uint PenMaxNum;
        private int OperMaxNum;
        private string TopicStr;
        private string CertificationID;
        private bool isSimulation;
        private List<int> examNumberList = new List<int>();
        private List<string> examTitleList = new List<string>();
        /// <summary>
        /// These four are filled by InitializeDataBase and are internal so other forms in the
        /// assembly can read them.
        /// </summary>
        internal string HandLearnTable;
        internal XDocument OperAccTabNam;
        internal string OperTableName;
        internal string OperTableNameZT;

        public MainForm()
        {
            InitializeComponent();
            // 按缩放后的窗体大小排布按钮和试卷列表
            MainForm_SizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 读取考试参数
        /// </summary>
        private static void LoadLevelPar()
        {
            // A missing key reaches Convert.ToInt32 as null, which gives 0, while text that is not
            // a number throws FormatException.
            NameValueCollection settings = ConfigurationManager.AppSettings;
            PublicCls.SubjCode = settings["SubjCode"];
            PublicCls.TempNum = Convert.ToInt32(settings["TempNum"]);
            PublicCls.LevelParameter = settings["LevelParameter"];
            PublicCls.TicketID = settings["TicketID"];
            PublicCls.TestID = settings["TestID"];
            PublicCls.StuNO = settings["StuNO"];
        }

        private static void LoadPenLevelPar()
        {
            // A missing key gives 0, and a negative value throws OverflowException because the
            // target type is unsigned.
            PublicCls.TempNumOne = Convert.ToUInt32(ConfigurationManager.AppSettings["TempNumOne"]);
        }

        private static void LoadZTLevelPar()
        {
            // A missing key gives 0 here as well.
            PublicCls.TaoIDInt = Convert.ToInt32(ConfigurationManager.AppSettings["TaoIDInt"]);
        }

        /// <summary>
        /// 读取操作题的学习表和成绩表
        /// </summary>
        private void InitializeDataBase()
        {
            HandLearnTable = PublicCls.practiceFilePath + "HandLearn.xml";
            // HandLearn.xml is optional, and OperAccTabNam stays null when it is absent. The two
            // result files read below are required, and File.ReadAllText throws if either one is
            // missing.
            if (File.Exists(HandLearnTable))
            {
                OperAccTabNam = XDocument.Load(HandLearnTable);
            }
            // The whole file is kept as text, not as a parsed document.
            OperTableName = File.ReadAllText(PublicCls.practiceFilePath + "OperResult.xml");
            OperTableNameZT = File.ReadAllText(PublicCls.practiceFilePath + "OperResultZT.xml");
        }

        #region 操作题评分
        internal bool ScoreCptCode(string qcode, int points, string useranswer, string stdanswer, ref int total)
        {
            // The shared score is cleared first so that only what CA_PF leaves in it during this
            // call is added.
            PublicCls.PubCXSJScore = 0;
            // qcode is not passed on. When CA_PF returns false, total is left unchanged.
            if (!AccessModuleClass.CA_PF(useranswer, 0, stdanswer, "", "", "", "", "", points, "", ""))
            {
                return false;
            }
            // Example: total is 10 and CA_PF leaves PubCXSJScore at 3, so total becomes 13 and the
            // method returns true.
            total += PublicCls.PubCXSJScore;
            return true;
        }

        internal bool ScoreFillResultNew(string qcode, string text, int points, string useranswer, string stdanswer, ref int total, string content)
        {
            // content is scored as the user's answer and text as the standard answer. The
            // useranswer and stdanswer parameters do not take part in this overload.
            return ScoreCptCode(qcode, points, content, text, ref total);
        }

        internal bool ScoreGame(string qcode, int points, string useranswer, string stdanswer, ref int total)
        {
            // Forwards its arguments unchanged.
            return ScoreCptCode(qcode, points, useranswer, stdanswer, ref total);
        }

        /// <summary>
        /// 把失分的得分点发送给服务器
        /// </summary>
        internal string DeleteOperSocreMinInfo(DeleteScoreInfo info)
        {
            // Null fields are sent as empty values. Uri.EscapeDataString percent-encodes each
            // value, so an answer such as "a&b" goes out as "a%26b" and cannot split into an extra
            // field.
            string data = "p_stuNo=" + Uri.EscapeDataString(info.p_stuNo ?? "")
                + "&p_examNO=" + Uri.EscapeDataString(info.p_examNO ?? "")
                + "&p_qCode=" + Uri.EscapeDataString(info.p_qCode ?? "")
                + "&p_point=" + Uri.EscapeDataString(info.p_point ?? "")
                + "&p_modelCode=" + Uri.EscapeDataString(info.p_modelCode ?? "")
                + "&p_useranswer=" + Uri.EscapeDataString(info.p_useranswer ?? "")
                + "&p_stdanswer=" + Uri.EscapeDataString(info.p_stdanswer ?? "")
                + "&p_remark=" + Uri.EscapeDataString(info.p_remark ?? "");
            // Returns whatever string the client gives back for the delete request.
            return PublicCls.client.Delete(data, "score/delete_oper_score_min_info");
        }
        #endregion

        #region 试卷列表
        private void ButGDCT_Click(object sender, EventArgs e)
        {
            // The fixed-paper list and the written-practice list share one list view; this flag
            // decides which one showExamList shows.
            isSimulation = false;
            showExamList();
        }

        private void Penpicture_Click(object sender, EventArgs e)
        {
            isSimulation = true;
            showExamList();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Does not set isSimulation, so the list is shown in whichever mode was chosen last.
            showExamList();
        }

        /// <summary>
        /// 双击试卷：试用状态下灰色的试卷不能打开
        /// </summary>
        private void lv_examChoose_DoubleClick(object sender, EventArgs e)
        {
            // The selection is read through helper calls and cast back to SelectedIndexCollection
            // to check whether anything is selected.
            object indices = GetSelectedIndices(lv_examChoose);
            if (((ListView.SelectedIndexCollection)indices).Count == 0)
            {
                return;
            }
            int index = GetSelectedIndexAt(indices, 0);
            // A gray row marks a paper that is locked in the trial version, and it stops here
            // before any shared state is changed.
            if (lv_examChoose.Items[index].ForeColor == Color.Gray)
            {
                ShowMessage("试用版只能练习前三套试卷，请激活后使用！", "提示");
                return;
            }
            // PubOperID must be set before setParameters and the test form run. Each dialog is
            // modal and disposed by its using block, so the answer form opens only after the test
            // form closes.
            PublicCls.PubOperID = examNumberList[index];
            setParameters();
            using (TestCHForm testForm = new TestCHForm())
            {
                ShowFormDialog(testForm);
            }
            using (FrmAnsPro ansForm = new FrmAnsPro())
            {
                ShowFormDialog(ansForm);
            }
        }
        #endregion

        #region 功能按钮
        private void ButtonBJLX_Click(object sender, EventArgs e)
        {
            // EndInt is 5 only while the practice dialog is open and goes back to 0 after it
            // closes.
            PublicCls.EndInt = 5;
            using (TestCHForm testForm = new TestCHForm())
            {
                ShowFormDialog(testForm);
            }
            PublicCls.EndInt = 0;
        }

        private void PicSynchLearn_Click(object sender, EventArgs e)
        {
            Form learnForm;
            // The choice of learning form depends on whether the file exists at click time, not on
            // whether OperAccTabNam was loaded at startup.
            if (FileExists(HandLearnTable))
            {
                learnForm = new FrmSynLeMac(this);
            }
            else
            {
                learnForm = new FrmSynLear();
            }
            using (learnForm)
            {
                ShowFormDialog(learnForm);
            }
        }

        private void pb_strScoreAnalysis_Click(object sender, EventArgs e)
        {
            using (OperScoreForm scoreForm = new OperScoreForm(this))
            {
                ShowFormDialog(scoreForm);
            }
        }

        private void bt_active_Click(object sender, EventArgs e)
        {
            // Both activation buttons open the same FrmLoding control, with this form as its
            // owner.
            ShowControl(new FrmLoding(this));
        }

        private void ActivateQuestion_Click(object sender, EventArgs e)
        {
            ShowControl(new FrmLoding(this));
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            // Shows the two activation labels on separate lines.
            ShowMessage(ConcatThree(AcTextBox.Text, "\r\n", LabelName.Text), "激活信息");
        }

        private void PicHelp_Click(object sender, EventArgs e)
        {
            // The help file path is the startup folder joined with the HelpFile setting. Existence
            // is checked first so that a message is shown instead of starting a missing file.
            object helpFile = CombinePath(GetStartupPath(), ConfigurationManager.AppSettings["HelpFile"]);
            if (!FileExists(helpFile))
            {
                ShowMessage("帮助文件不存在！", "提示");
                return;
            }
            StartProcess(helpFile);
        }

        private void pb_mainWebStation_Click(object sender, EventArgs e)
        {
            // The three web links open the URL taken from their settings key.
            StartProcess(ConfigurationManager.AppSettings["WebStationUrl"]);
        }

        private void pb_buyActiveCode_Click(object sender, EventArgs e)
        {
            StartProcess(ConfigurationManager.AppSettings["BuyActiveCodeUrl"]);
        }

        private void pb_consoultOnline_Click(object sender, EventArgs e)
        {
            StartProcess(ConfigurationManager.AppSettings["ConsultOnlineUrl"]);
        }
        #endregion

        #region 窗口按钮
        private void Minpicture_Click(object sender, EventArgs e)
        {
            SetWindowState(this, FormWindowState.Minimized);
        }

        private void Expicture_Click(object sender, EventArgs e)
        {
            // Ends the whole process with exit code 0 instead of only closing the form.
            ExitProcess(0);
        }

        private void Minpicture_MouseMove(object sender, MouseEventArgs e)
        {
            // The minimize, exit and pen buttons switch image on mouse move and switch back on
            // mouse up.
            SetPictureImage(Minpicture, GetMin2Image());
        }

        private void Minpicture_MouseUp(object sender, MouseEventArgs e)
        {
            SetPictureImage(Minpicture, GetMin1Image());
        }

        private void Expicture_MouseMove(object sender, MouseEventArgs e)
        {
            SetPictureImage(Expicture, GetMax2Image());
        }

        private void Expicture_MouseUp(object sender, MouseEventArgs e)
        {
            SetPictureImage(Expicture, GetMax1Image());
        }

        private void Penpicture_MouseMove(object sender, MouseEventArgs e)
        {
            SetPictureImage(Penpicture, GetWrittenTra2Image());
        }

        private void Penpicture_MouseUp(object sender, MouseEventArgs e)
        {
            SetPictureImage(Penpicture, GetWrittenTra1Image());
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated again, the five function buttons go back to their
            // normal images. A button that still shows its hover image while a dialog was open is
            // reset this way.
            SetPictureImage(ButGDCT, GetFixTitle1Image());
            SetPictureImage(PicSynchLearn, GetPicSynchLearn1Image());
            SetPictureImage(Penpicture, GetWrittenTra1Image());
            SetPictureImage(pb_strScoreAnalysis, GetScoreAnalysis1Image());
            SetPictureImage(ButtonBJLX, GetTagPractice1Image());
        }
        #endregion

        #region 鼠标悬停换图
        private void ButGDCT_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(ButGDCT, GetFixTitle2Image());
        }

        private void ButGDCT_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(ButGDCT, GetFixTitle1Image());
        }

        private void PicSynchLearn_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(PicSynchLearn, GetPicSynchLearn2Image());
        }

        private void PicSynchLearn_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(PicSynchLearn, GetPicSynchLearn1Image());
        }

        private void Penpicture_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(Penpicture, GetWrittenTra2Image());
        }

        private void Penpicture_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(Penpicture, GetWrittenTra1Image());
        }

        private void pb_strScoreAnalysis_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(pb_strScoreAnalysis, GetScoreAnalysis2Image());
        }

        private void pb_strScoreAnalysis_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(pb_strScoreAnalysis, GetScoreAnalysis1Image());
        }

        private void ButtonBJLX_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(ButtonBJLX, GetTagPractice2Image());
        }

        private void ButtonBJLX_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(ButtonBJLX, GetTagPractice1Image());
        }

        private void pb_mainWebStation_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(pb_mainWebStation, GetWebStationActiveImage());
        }

        private void pb_mainWebStation_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(pb_mainWebStation, GetWebStationImage());
        }

        private void pb_buyActiveCode_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(pb_buyActiveCode, GetBuyActiveCodeActiveImage());
        }

        private void pb_buyActiveCode_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(pb_buyActiveCode, GetBuyActiveCodeImage());
        }

        private void pb_consoultOnline_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(pb_consoultOnline, GetConsultOnlineActiveImage());
        }

        private void pb_consoultOnline_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(pb_consoultOnline, GetConsultOnlineImage());
        }

        private void bt_active_MouseEnter(object sender, EventArgs e)
        {
            // bt_active, ActivateQuestion and pictureBox9 change their background image, while the
            // other buttons change their Image.
            SetBackgroundImage(bt_active, GetLoading2Image());
        }

        private void bt_active_MouseLeave(object sender, EventArgs e)
        {
            SetBackgroundImage(bt_active, GetLoading1Image());
        }

        private void ActivateQuestion_MouseEnter(object sender, EventArgs e)
        {
            SetBackgroundImage(ActivateQuestion, GetActivateQuestion2Image());
        }

        private void ActivateQuestion_MouseLeave(object sender, EventArgs e)
        {
            SetBackgroundImage(ActivateQuestion, GetActivateQuestion1Image());
        }

        private void pictureBox9_MouseEnter(object sender, EventArgs e)
        {
            SetBackgroundImage(pictureBox9, GetLogOut2Image());
        }

        private void pictureBox9_MouseLeave(object sender, EventArgs e)
        {
            SetBackgroundImage(pictureBox9, GetLogOut1Image());
        }

        private void PicHelp_MouseEnter(object sender, EventArgs e)
        {
            SetPictureImage(PicHelp, GetClickLog2Image());
        }

        private void PicHelp_MouseLeave(object sender, EventArgs e)
        {
            SetPictureImage(PicHelp, GetClickLog1Image());
        }
        #endregion
    }
}
