/*
 * Runs the main form's load step: it sends the value from GetMacAddress as a device id to a REST
 * service, splits the comma-separated reply, strips label words from each field and stores the
 * results in static fields on PublicCls. Those values decide which of bt_active, pictureBox9 and
 * ActivateQuestion are visible, whether a FrmLoding window opens, and how XTTRJZC is set. If
 * anything in the online step throws, it falls back to a local ActiveCode file and sets dwkybool.
 * It then makes sure the practice XML file exists, resets the counters and loads level parameters,
 * all before InitializeDataBase runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 加载程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The cast runs outside the try block, so a non-string return value throws here and
            // ends the whole load handler.
            macAdd = (string)GetMacAddress();

            try
            {
                // dwkybool is cleared first and set true only in the catch block, so after the try
                // it records whether the online check failed.
                PublicCls.dwkybool = false;
                PublicCls.client = new RestClient(codeContent);

                PublicCls.result1 = PublicCls.client.Get("user/check_user_by_deviceId?deviceId=" + macAdd + "&combPacket=false");

                // Fields are read by position, and indexes 0 to 2 are read without a check, so a
                // reply with fewer than three fields throws IndexOutOfRangeException and control
                // goes to the catch fallback.
                string[] result = PublicCls.result1.Split(',');

                // Each Replace removes one label word so that only the value text is left; for
                // example, a field "本机可授权3份" becomes "3".
                PublicCls.surplusActiveValue = result[0].Replace("本机可授权", "")
                                      .Replace("份", "")
                                      .Replace("阅卷", "")
                                      .Replace(";", "")
                                      .Replace("小时", "");

                PublicCls.surplusActivecount = result[1].Replace("本机可授权", "")
                                      .Replace("份", "")
                                      .Replace("使用时长", "");

                PublicCls.ActivateValue = result[2].Replace("系统有效期", "")
                                      .Replace("至", "")
                                      .Replace("授权码", "")
                                      .Replace("次", "")
                                      .Replace("开通", "")
                                      .Replace("无限制", "")
                                      .Replace("授权份数", "")
                                      .Replace("小时", "")
                                      .Replace("1", "")
                                      .Replace("本机可授权", "");

                // Indexes 3 and higher are optional and each is guarded by a Count check, so a
                // shorter reply leaves the PublicCls fields it would have set unchanged.
                if (result.Count() > 3)
                {
                    PublicCls.ActivateCode = result[3].Replace("未开通", "")
                                      .Replace("至", "")
                                      .Replace("本机可授权", "")
                                      .Replace("授权码", "")
                                      .Replace(";", "")
                                      .Replace("本机授权", "")
                                      .Replace("份", "");

                    // The raw index-2 field, with its labels still in it, is compared as a
                    // culture-sensitive string, not as a number: "2" or "10" sort after "1" and
                    // give true, while "1" or "0" give false.
                    bool Access = result[2].CompareTo("1") > 0;
                    if (Access)
                    {
                        // On this path UserID takes the stripped index-2 value, which later
                        // appears on both labels.
                        PublicCls.UserID = PublicCls.ActivateValue;
                        bt_active.Visible = false;
                        if (!PublicCls.XTTRJZC)
                        {
                            ActivateQuestion.Visible = true;
                            pictureBox9.Visible = false;
                        }
                        else
                        {
                            ActivateQuestion.Visible = false;
                            pictureBox9.Visible = true;
                        }
                    }
                    else
                    {
                        bt_active.Visible = false;
                        LabeNam.Text = "使用时长：";
                        LabelName.Text = PublicCls.labelName;
                        AcTextBox.Text = PublicCls.acTextbox;
                        bt_active.Visible = true;
                        pictureBox9.Visible = false;
                        ActivateQuestion.Visible = false;
                        PublicCls.UserID = "20452";
                        // Show opens FrmLoding without blocking, so the load handler keeps running
                        // while that window is open.
                        FrmLoding _FrmLoding = new FrmLoding(this);
                        _FrmLoding.Show();
                        // XTTRJZC still holds whatever value it had before this handler ran,
                        // because it is only recomputed further down.
                        if (PublicCls.XTTRJZC)
                        {
                            bt_active.Visible = false;
                            pictureBox9.Visible = true;
                            ActivateQuestion.Visible = false;
                        }
                        else
                        {
                            bt_active.Visible = false;
                            pictureBox9.Visible = false;
                            ActivateQuestion.Visible = true;
                        }
                        loingbool = false;
                        panel2.Visible = false;
                    }

                    if (result.Count() > 4)
                    {
                        PublicCls.Activateamount = result[4].Replace("可授权", "")
                                      .Replace("至", "")
                                      .Replace("本机可授权", "")
                                      .Replace("授权码", "")
                                      .Replace("有效期", "")
                                      .Replace("份", "")
                                      .Replace(";", "");
                    }

                    if (result.Count() > 5)
                    {
                        PublicCls.Activatenumber = result[5].Replace("使用", "")
                                      .Replace("授权码", "")
                                      .Replace(";", "")
                                      .Replace("本机可授权", "")
                                      .Replace("时长", "")
                                      .Replace("份", "");
                    }
                }

                // Any surplusActiveValue other than exactly "0" counts as remaining
                // authorizations. This check runs after the index-3 handling, so its visibility
                // settings replace the ones made above.
                bool number = PublicCls.surplusActiveValue != "0";

                if (number)
                {
                    bt_active.Visible = true;
                    pictureBox9.Visible = false;
                    ActivateQuestion.Visible = false;
                    PublicCls.UserID = "20452";
                    FrmLoding _FrmLoding = new FrmLoding(this);
                    _FrmLoding.Show();
                    if (PublicCls.XTTRJZC)
                    {
                        bt_active.Visible = false;
                        pictureBox9.Visible = true;
                        ActivateQuestion.Visible = false;
                    }
                    else
                    {
                        bt_active.Visible = false;
                        pictureBox9.Visible = false;
                        ActivateQuestion.Visible = true;
                    }
                    loingbool = false;
                    panel2.Visible = false;
                }
                else
                {
                    bt_active.Visible = false;
                    if (!PublicCls.XTTRJZC)
                    {
                        ActivateQuestion.Visible = true;
                        pictureBox9.Visible = false;
                    }
                    else
                    {
                        ActivateQuestion.Visible = false;
                        pictureBox9.Visible = true;
                    }
                }
            }
            catch
            {
                // Both network and parsing exceptions end up here, and the ActiveCode file next to
                // the executable, if it exists, supplies the code as raw, untrimmed text.
                PublicCls.dwkybool = true;
                string user = Path.Combine(Application.StartupPath, "ActiveCode");
                if (File.Exists(user))
                    PublicCls.ActivateCode = File.ReadAllText(user);
            }

            // Both labels show UserID, so they display either the parsed index-2 value or the
            // fixed "20452", depending on which branch ran.
            LabelName.Text = "授权份数:" + PublicCls.UserID;
            LabeNam.Text = "使用时长：" + PublicCls.UserID;
            AcTextBox.Visible = true;
            // Only an exactly empty ActivateCode takes this branch; a null code goes to the else
            // branch, where concatenation shows just the prefix.
            if (PublicCls.ActivateCode == "")
            {
                if (PublicCls.UserID == "20452")
                {
                    AcTextBox.Text = "授权码:无";
                }
                else
                {
                    AcTextBox.Text = "授权码:";
                }
            }
            else
            {
                AcTextBox.Text = "授权码:" + PublicCls.ActivateCode;
            }

            // XTTRJZC is decided here. When offline, it is true only if no ActivateCode was read.
            // When online, a non-"0" surplus also makes it false. For example, online with surplus
            // "3" and no code gives false.
            bool F = PublicCls.dwkybool;
            if (F)
            {
                if (!string.IsNullOrEmpty(PublicCls.ActivateCode))
                {
                    PublicCls.XTTRJZC = false;
                }
                else
                {
                    PublicCls.XTTRJZC = true;
                }
            }
            else if (!string.IsNullOrEmpty(PublicCls.ActivateCode) || PublicCls.surplusActiveValue != "0")
            {
                PublicCls.XTTRJZC = false;
            }
            else
            {
                PublicCls.XTTRJZC = true;
            }

            practiceInfo = Path.Combine(PublicCls.practiceFilePath, PublicCls.practiceFileName);
            // On first run this writes an XML file holding only an empty Root element, so the file
            // always exists after this step.
            if (!File.Exists(practiceInfo))
            {
                XDocument xmlDoc = new XDocument();
                xmlDoc.Add(new XElement("Root"));
                xmlDoc.Save(practiceInfo);
            }

            // The counters and flags are reset before the parameter loaders run, so nothing from
            // an earlier session carries into them.
            PenID = 0;
            OperID = 0;
            PublicCls.UKETemp = false;
            PublicCls.EndInt = 0;
            LoadLevelPar();
            LoadPenLevelPar();
            // TempNum is read here after LoadLevelPar and LoadPenLevelPar have run, and
            // LoadZTLevelPar runs only for subject code "08" when TempNum is not 5.
            if (PublicCls.TempNum != 5 && PublicCls.SubjCode == "08")
            {
                LoadZTLevelPar();
            }
            // The maximum counts are copied only after all the Load*Par calls, just before
            // InitializeDataBase.
            PenMaxNum = PublicCls.TempNumOne;
            OperMaxNum = PublicCls.TempNum;
            // These casts are outside the try block too, so a non-string object in LevelParameter
            // or TicketID throws here.
            TopicStr = (string)PublicCls.LevelParameter;
            CertificationID = (string)PublicCls.TicketID;
            InitializeDataBase();
            PublicCls.BoolJXZT = false;
            // The pen picture's layout is adjusted only for these specific TempNum and SubjCode
            // values; other values keep the designer layout.
            if (OperMaxNum == 25)
            {
                Penpicture.Left = 171;
            }
            // When TempNum is 5, BoolScoreSS is always cleared, and the picture is moved only when
            // the subject is "01".
            if (PublicCls.TempNum == 5)
            {
                if (PublicCls.SubjCode == "01")
                {
                    Penpicture.Top = 278;
                }
                PublicCls.BoolScoreSS = false;
            }
        }
    }
}
