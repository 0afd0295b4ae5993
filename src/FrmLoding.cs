/*
 * Shows a borderless, rounded splash form that displays a QR code built from the shared activation
 * value. It then polls the activation server every second until the server reports success. On
 * success it copies the server's fields into PublicCls and decides PublicCls.XTTRJZC from the
 * server data and a local check of access.db. It then updates the main form's controls and closes
 * itself. Any failure while polling shows a message and ends the process, and the close icon also
 * ends the process, so the form leaves the screen only after a successful check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using Encoding = System.Text.Encoding;
using System.Drawing.Drawing2D;
using ValviLor.Properties;

namespace ValviLor
{
    public class FrmLoding : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main form whose text boxes, labels and buttons the timer handler updates; the
        /// constructor stores it before InitializeComponent, and it must not be null once polling
        /// starts.
        /// </summary>
        private MainForm pMainForm;

        //构造
        public FrmLoding(MainForm pMainForm)
        {
            this.pMainForm = pMainForm;
            InitializeComponent();
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_NCHITTEST = 0x84;
            const int HTCLIENT = 0x01;
            const int HTCAPTION = 0x02;
            const int WM_NCLBUTTONDBLCLK = 0xA3;
            // Swallowing non-client double-clicks keeps the fake caption area from maximizing or
            // restoring the form.
            if (m.Msg == WM_NCLBUTTONDBLCLK)
            {
                return;
            }
            if (m.Msg == WM_NCHITTEST)//如果捕获到鼠标
            {
                // Let the default hit-test run first, then turn any client-area hit into a caption
                // hit so the borderless form can be dragged from its body.
                base.WndProc(ref m);
                if ((int)m.Result == HTCLIENT)
                {
                    m.Result = (System.IntPtr)HTCAPTION;
                }
                return;
            }
            base.WndProc(ref m);
        }

        #region Form_Load事件响应加载组件
        /// <summary>
        /// Form_Load       初始化类
        /// </summary>
        /// <param name="sender">系统事件</param>
        /// <param name="e">系统事件</param>
        private void FrmLoding_Load(object sender, EventArgs e)
        {
            // Scales the designed 160×160 code area by how far the form differs from its designed
            // 353×371 size; at the designed size both scales are 1 and the bitmap is 160×160.
            double heightScale = Convert.ToDouble(this.Height) / 371d;
            double widthScale = Convert.ToDouble(this.Width) / 353d;
            int width = (int)(widthScale * 160d);
            int height = (int)(heightScale * 160d);
            ZXing.BarcodeFormat w = ZXing.BarcodeFormat.QR_CODE;
            // "T" matches none of the levels GetErrorCorrectionLevel knows, so it falls back to M.
            string errorCorrectionLevel = "T";

            //生成二维码图片
            System.Drawing.Bitmap map = GeneateQrCode(PublicCls.ActivateValue.Replace("[1]", "").Replace(" ", ""), width, height, w, errorCorrectionLevel, 1);

            // CenterImage shows the bitmap at its own pixel size instead of the designer's
            // StretchImage.
            pic_code.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_code.Image = map; //在控件中显示图片
            pic_code.Visible = true;
            // Starts the one-second polling in RefQRCodTime_Tick only after the code is on screen.
            RefQRCodTime.Enabled = true;
        }
        #endregion

        /// <summary>
        /// 激活码验证，验证本机是否已经被激活
        /// </summary>
        /// <param name="activeCode1"></param>
        /// <returns></returns>
        public static bool isActived(string activeCode1)
        {
            // Returns true only when both access.db and access.key exist in the current working
            // directory, not necessarily the program folder, and access.db's whole text equals the
            // hash below; access.key is only tested for existence.
            bool b = false;
            string file_name = ".//access.db";
            string user_id = System.IO.Path.Combine(System.Environment.CurrentDirectory, file_name);
            string key_file = System.IO.Path.Combine(System.Environment.CurrentDirectory, ".//access.key");
            if (System.IO.File.Exists(user_id) && System.IO.File.Exists(key_file))
            {
                string contents = System.IO.File.ReadAllText(user_id);
                string mac_address_file_name = (string)FunctionCollection.getMACAddress();
                // The expected file contents are the uppercase hex MD5 of this formatted string,
                // so any change to the format text changes the hash and makes existing access.db
                // files fail the check.
                string source = string.Format("TBP，MZ，YPD06|{0}，WST，YPD022M|{0}", "SALT_PLACEHOLDER", activeCode1, mac_address_file_name);
                string txtw_jz02 = getMD5Hash(source);
                if (contents == txtw_jz02)
                {
                    b = true;
                }
            }
            return b;
        }
        /// <summary>
        /// 返回一个32位的MD5加密哈希字符串
        /// </summary>
        private static string getMD5Hash(object source)
        {
            MD5 mD = MD5.Create();
            // Encoding.Default is the machine's default code page on .NET Framework, so the
            // full-width characters in the source string hash to different bytes on machines with
            // different code pages.
            byte[] array = mD.ComputeHash(Encoding.Default.GetBytes((string)source));
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < array.Length; i++)
            {
                // Each of the 16 hash bytes becomes two uppercase hex digits, giving a
                // 32-character string; "X2" is already uppercase.
                stringBuilder.Append(array[i].ToString("X2").ToUpper());
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 编码生成二维码图片
        /// </summary>
        /// <param name="codeContent">条码内容</param>
        /// <param name="width">显示条码的宽度</param>
        /// <param name="height">显示条码的高度</param>
        /// <param name="barcodeFormat">编码格式</param>
        /// <param name="errorCorrectionLevel">误差校正水平</param>
        /// <param name="margin">边距</param>
        /// <returns></returns>
        public static Bitmap GeneateQrCode(string codeContent, int width, int height, BarcodeFormat barcodeFormat, string errorCorrectionLevel, int margin = 1)
        {
            // Width and height are the requested pixel size of the output bitmap and margin is the
            // quiet zone in modules; the writer fits the modules into that size.
            BarcodeWriter writer = new BarcodeWriter();
            QrCodeEncodingOptions qr_options = new QrCodeEncodingOptions();
            Bitmap map;

            writer.Format = barcodeFormat;

            qr_options.Margin = margin;
            qr_options.Height = height;
            qr_options.Width = width;
            qr_options.ErrorCorrection = GetErrorCorrectionLevel(errorCorrectionLevel);
            qr_options.CharacterSet = "UTF-8";
            // Encodes the text as UTF-8 bytes without an ECI marker, and PureBarcode stops the
            // writer from printing the content as text under the code.
            qr_options.DisableECI = true;
            qr_options.PureBarcode = true;
            writer.Options = qr_options;
            map = writer.Write(codeContent);

            return map;
        }

        /// <summary>
        /// 获取误差校正等级
        /// </summary>
        /// <param name="levelName"></param>
        /// <returns></returns>
        private static ZXing.QrCode.Internal.ErrorCorrectionLevel GetErrorCorrectionLevel(object levelName)
        {
            string level = string.Empty;
            // Starts at M so that null, empty or unknown names such as "T" still give a valid
            // level; only exact uppercase "H", "Q" or "L" change it.
            ZXing.QrCode.Internal.ErrorCorrectionLevel errorCorrectionLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.M;//15%
            level = (string)levelName;
            if (level == "H")//35%
            {
                errorCorrectionLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.H;
            }
            else if (level == "Q")//25%
            {
                errorCorrectionLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.Q;
            }
            else if (level == "L")//7%
            {
                errorCorrectionLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.L;
            }
            else if (level == "M")//15%
            {
                errorCorrectionLevel = ZXing.QrCode.Internal.ErrorCorrectionLevel.M;
            }
            return errorCorrectionLevel;
        }

        #region 每秒刷新一次远程的最新验证码
        private void RefQRCodTime_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick asks the server about this machine's MAC address; the reply is read as
                // comma-separated fields: status, days, card type, then optional code, amount and
                // number.
                string mac_address_file_name = (string)FunctionCollection.getMACAddress();
                string baseUrl = System.Configuration.ConfigurationManager.AppSettings["ServerUrl"];
                RestClient client = new RestClient(baseUrl);
                //验证序列号是否有效
                string str1 = (string)client.Get("sh/TJBActivateCodeQR.aspx?action=chk_code&code=" + mac_address_file_name);
                // Fewer than three fields throws IndexOutOfRangeException, which the catch below
                // turns into the timeout message and process exit.
                string[] sArray = str1.Split(',');

                string status = sArray[0].Replace(" ", "").Replace(",", "").Replace("[4]", "").Replace("[3]", "").Replace("[0]", "");
                string validDays = sArray[1].Replace(" ", "").Replace(",", "").Replace(";", "");
                string cardType = sArray[2].Replace("[5]", "").Replace("[6]", "");
                string code = "";
                if (sArray.Count() > 3)
                {
                    code = sArray[3].Replace("[11]", "").Replace("[8]", "").Replace(",", "").Replace("[6]", "").Replace(" ", "").Replace("[7]", "").Replace("[3]", "");
                    pMainForm.AcTextBox.Text = code;
                }

                //判断是否验证成功
                if (status == "1")
                {
                    // The timer is stopped first so a second tick cannot start the success path
                    // again while the follow-up request runs.
                    RefQRCodTime.Enabled = false;

                    // The follow-up request goes through the shared PublicCls.client with an empty
                    // activatecode parameter; its first three fields become the shared activation
                    // values below.
                    PublicCls.result1 = (string)PublicCls.client.Get("sh/TJBActivateCodeQR.aspx?action=chk_code&code=" + mac_address_file_name + "&activatecode=");
                    string[] resultArray = PublicCls.result1.Split(',');

                    //剩余激活数和验证有效天数
                    PublicCls.surplusActiveValue = resultArray[0].Replace(" ", "").Replace(",", "").Replace("[4]", "").Replace("[3]", "").Replace("[0]", "");
                    PublicCls.surplusActivecount = resultArray[1].Replace(" ", "").Replace(",", "").Replace(";", "");
                    PublicCls.ActivateValue = resultArray[2].Replace("[5]", "").Replace("[6]", "").Replace("[7]", "").Replace("[12]", "").Replace("[13]", "").Replace("[14]", "").Replace("[15]", "").Replace("[0]", "").Replace("[16]", "").Replace(" ", "");
                    PublicCls.ActivateCode = "";
                    if (resultArray.Count() > 3)
                    {
                        PublicCls.ActivateCode = resultArray[3].Replace("[11]", "").Replace("[8]", "").Replace(",", "").Replace("[6]", "").Replace(" ", "").Replace("[7]", "").Replace("[3]", "");
                        PublicCls.UserID = PublicCls.ActivateValue;
                        pMainForm.AcTextBox.Text = "剩余激活点卡数：" + Convert.ToString(PublicCls.ActivateCode);
                        pMainForm.LabelName.Text = "用户:" + Convert.ToString(PublicCls.UserID);
                    }

                    //单位卡激活充值信息
                    if (sArray.Count() > 4)
                    {
                        PublicCls.Activateamount = sArray[4].Replace("[2]", "").Replace("[17]", "").Replace(",", "").Replace("[6]", "").Replace(" ", "").Replace("[7]", "").Replace("[3]", "");
                    }
                    //个人卡激活信息
                    if (sArray.Count() > 5)
                    {
                        PublicCls.Activatenumber = sArray[5].Replace("[18]", "").Replace("[19]", "").Replace(",", "").Replace("[7]", "").Replace(" ", "").Replace("[3]", "");
                    }

                    //是否是单位卡
                    if (PublicCls.dwkybool == true)
                    {
                        if (!isActived(PublicCls.ActivateCode))
                        {
                            PublicCls.XTTRJZC = false;
                        }
                        else
                        {
                            PublicCls.XTTRJZC = true;
                        }
                    }
                    else
                    {
                        if (isActived(PublicCls.ActivateCode) && PublicCls.surplusActiveValue == "1")
                        {
                            PublicCls.XTTRJZC = true;
                        }
                        else
                        {
                            PublicCls.XTTRJZC = false;
                        }
                    }

                    // The main form shows ActivateQuestion when XTTRJZC is false and pictureBox9
                    // when it is true, never both.
                    pMainForm.bt_active.Visible = false;
                    if (PublicCls.XTTRJZC == false)
                    {
                        pMainForm.ActivateQuestion.Visible = true;
                        pMainForm.pictureBox9.Visible = false;
                    }
                    else
                    {
                        pMainForm.ActivateQuestion.Visible = false;
                        pMainForm.pictureBox9.Visible = true;
                    }
                    this.Close();
                }
            }
            catch
            {
                // Any exception in the handler, including network errors and short replies, ends
                // here; the process exits after the user dismisses the dialog, whatever button is
                // pressed.
                if (MessageBox.Show(this, "连接激活服务器超时，请重新连接！", "启动软件提示信息", MessageBoxButtons.OK) == DialogResult.Yes)
                {

                }
                System.Environment.Exit(0);
            }
        }
        #endregion

        #region 关闭按钮事件
        private void PicQuit_Click(object sender, EventArgs e)
        {
            // Closing the splash ends the whole process, since the main form cannot be used
            // without activation.
            System.Environment.Exit(0);
        }
        #endregion

        //限制窗体区域
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            // The region starts 5 pixels down, so the top 5 pixel rows of the form are never drawn
            // or clickable.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 5, this.Width, this.Height - 5);
            FormPath = new System.Drawing.Drawing2D.GraphicsPath();
            // Passing 16 gives 16×16 arc boxes, so each corner has an 8-pixel radius. The
            // GraphicsPath created just above is replaced here without being disposed.
            FormPath = GetRoundedRectPath(rect, 16);
            this.Region = new System.Drawing.Region(FormPath);
        }
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(System.Drawing.Rectangle rect, int radius)
        {
            // The value is used directly as the arc box size, so corner radius is half of radius.
            // For rect (0,5,353,366) the boxes sit at (0,5), (337,5), (337,355) and (0,355).
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new System.Drawing.Size(diameter, diameter));
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // top left arc
            path.AddArc(arcRect, 180, 90);
            // top right arc
            arcRect.X = rect.Right - diameter;
            // Each arc sweeps 90 degrees clockwise from the previous arc's end angle, and AddArc
            // joins consecutive arcs with straight edges, giving the four sides.
            path.AddArc(arcRect, 270, 90);
            //bottom right arc
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            //bottom left arc 
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }
        protected override void OnResize(EventArgs e)
        {
            // Clears the old region before rebuilding it from the new size, so the rounded outline
            // always matches the current Width and Height.
            this.Region = null;
            SetWindowRegion();
            base.OnResize(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the timer and other components the designer placed in the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Container that owns RefQRCodTime so Dispose stops and frees the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pic_code;
        /// <summary>
        /// Fires RefQRCodTime_Tick every 1000 ms once the Load handler enables it.
        /// </summary>
        private System.Windows.Forms.Timer RefQRCodTime;
        private System.Windows.Forms.PictureBox PicQuit;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoding));
            this.pic_code = new System.Windows.Forms.PictureBox();
            this.RefQRCodTime = new System.Windows.Forms.Timer(this.components);
            this.PicQuit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicQuit)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_code
            // 
            this.pic_code.BackColor = System.Drawing.Color.White;
            this.pic_code.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_code.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_code.ImageLocation = "";
            this.pic_code.Location = new System.Drawing.Point(99, 113);
            this.pic_code.Margin = new System.Windows.Forms.Padding(0);
            this.pic_code.Name = "pic_code";
            this.pic_code.Size = new System.Drawing.Size(160, 160);
            this.pic_code.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_code.TabIndex = 87;
            this.pic_code.TabStop = false;
            // 
            // RefQRCodTime
            // 
            this.RefQRCodTime.Interval = 1000;
            this.RefQRCodTime.Tick += new System.EventHandler(this.RefQRCodTime_Tick);
            // 
            // PicQuit
            // 
            this.PicQuit.BackColor = System.Drawing.Color.Transparent;
            this.PicQuit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicQuit.Image = ((System.Drawing.Image)(resources.GetObject("PicQuit.Image")));
            this.PicQuit.Location = new System.Drawing.Point(313, 24);
            this.PicQuit.Name = "PicQuit";
            this.PicQuit.Size = new System.Drawing.Size(14, 14);
            this.PicQuit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicQuit.TabIndex = 89;
            this.PicQuit.TabStop = false;
            this.PicQuit.Click += new System.EventHandler(this.PicQuit_Click);
            // 
            // FrmLoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ValviLor.Properties.Resources.LodingMsg4;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(353, 371);
            this.Controls.Add(this.PicQuit);
            this.Controls.Add(this.pic_code);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLoding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLoding";
            this.Load += new System.EventHandler(this.FrmLoding_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicQuit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
