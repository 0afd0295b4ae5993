#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion
namespace ValviLor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the borderless form; bt_active, pictureBox9 and ActivateQuestion share one spot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.button1 = new System.Windows.Forms.Button();
			this.Minpicture = new System.Windows.Forms.PictureBox();
			this.Expicture = new System.Windows.Forms.PictureBox();
			this.pb_mainWebStation = new System.Windows.Forms.PictureBox();
			this.pb_buyActiveCode = new System.Windows.Forms.PictureBox();
			this.pb_consoultOnline = new System.Windows.Forms.PictureBox();
			this.panel_weblinks = new System.Windows.Forms.Panel();
			this.ButtonBJLX = new System.Windows.Forms.PictureBox();
			this.pb_strScoreAnalysis = new System.Windows.Forms.PictureBox();
			this.PicSynchLearn = new System.Windows.Forms.PictureBox();
			this.Penpicture = new System.Windows.Forms.PictureBox();
			this.ButGDCT = new System.Windows.Forms.PictureBox();
			this.lv_examChoose = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.panel2 = new System.Windows.Forms.Panel();
			this.AcTextBox = new System.Windows.Forms.Label();
			this.LabelName = new System.Windows.Forms.Label();
			this.bt_active = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.ActivateQuestion = new System.Windows.Forms.PictureBox();
			this.LabeNam = new System.Windows.Forms.Label();
			this.PicHelp = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.Minpicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Expicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_mainWebStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_buyActiveCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_consoultOnline)).BeginInit();
			this.panel_weblinks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ButtonBJLX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_strScoreAnalysis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PicSynchLearn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Penpicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ButGDCT)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bt_active)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActivateQuestion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PicHelp)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(735, 690);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(65, 25);
			this.button1.TabIndex = 9;
			this.button1.Text = resources.GetString("button1.Text");
			this.button1.UseCompatibleTextRendering = true;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Minpicture
			// 
			this.Minpicture.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Minpicture.BackColor = System.Drawing.Color.Transparent;
			this.Minpicture.Image = global::ValviLor.Properties.Resources.MinpictureImage;
			this.Minpicture.Location = new System.Drawing.Point(1227, 10);
			this.Minpicture.Name = "Minpicture";
			this.Minpicture.Size = new System.Drawing.Size(20, 20);
			this.Minpicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Minpicture.TabIndex = 4;
			this.Minpicture.TabStop = false;
			this.Minpicture.Click += new System.EventHandler(this.Minpicture_Click);
			this.Minpicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Minpicture_MouseMove);
			this.Minpicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Minpicture_MouseUp);
			// 
			// Expicture
			// 
			this.Expicture.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Expicture.BackColor = System.Drawing.Color.Transparent;
			this.Expicture.Image = global::ValviLor.Properties.Resources.ExpictureImage;
			this.Expicture.Location = new System.Drawing.Point(1253, 10);
			this.Expicture.Name = "Expicture";
			this.Expicture.Size = new System.Drawing.Size(20, 20);
			this.Expicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Expicture.TabIndex = 5;
			this.Expicture.TabStop = false;
			this.Expicture.Click += new System.EventHandler(this.Expicture_Click);
			this.Expicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Expicture_MouseMove);
			this.Expicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Expicture_MouseUp);
			// 
			// pb_mainWebStation
			// 
			this.pb_mainWebStation.Image = global::ValviLor.Properties.Resources.pb_mainWebStationImage;
			this.pb_mainWebStation.Location = new System.Drawing.Point(0, 0);
			this.pb_mainWebStation.Margin = new System.Windows.Forms.Padding(0);
			this.pb_mainWebStation.Name = "pb_mainWebStation";
			this.pb_mainWebStation.Size = new System.Drawing.Size(90, 25);
			this.pb_mainWebStation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pb_mainWebStation.TabIndex = 0;
			this.pb_mainWebStation.TabStop = false;
			this.pb_mainWebStation.Click += new System.EventHandler(this.pb_mainWebStation_Click);
			this.pb_mainWebStation.MouseEnter += new System.EventHandler(this.pb_mainWebStation_MouseEnter);
			this.pb_mainWebStation.MouseLeave += new System.EventHandler(this.pb_mainWebStation_MouseLeave);
			// 
			// pb_buyActiveCode
			// 
			this.pb_buyActiveCode.Image = global::ValviLor.Properties.Resources.pb_buyActiveCodeImage;
			this.pb_buyActiveCode.Location = new System.Drawing.Point(91, 0);
			this.pb_buyActiveCode.Margin = new System.Windows.Forms.Padding(0);
			this.pb_buyActiveCode.Name = "pb_buyActiveCode";
			this.pb_buyActiveCode.Size = new System.Drawing.Size(90, 25);
			this.pb_buyActiveCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pb_buyActiveCode.TabIndex = 1;
			this.pb_buyActiveCode.TabStop = false;
			this.pb_buyActiveCode.Click += new System.EventHandler(this.pb_buyActiveCode_Click);
			this.pb_buyActiveCode.MouseEnter += new System.EventHandler(this.pb_buyActiveCode_MouseEnter);
			this.pb_buyActiveCode.MouseLeave += new System.EventHandler(this.pb_buyActiveCode_MouseLeave);
			// 
			// pb_consoultOnline
			// 
			this.pb_consoultOnline.Image = global::ValviLor.Properties.Resources.pb_consoultOnlineImage;
			this.pb_consoultOnline.Location = new System.Drawing.Point(181, 0);
			this.pb_consoultOnline.Margin = new System.Windows.Forms.Padding(0);
			this.pb_consoultOnline.Name = "pb_consoultOnline";
			this.pb_consoultOnline.Size = new System.Drawing.Size(90, 25);
			this.pb_consoultOnline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pb_consoultOnline.TabIndex = 54;
			this.pb_consoultOnline.TabStop = false;
			this.pb_consoultOnline.Click += new System.EventHandler(this.pb_consoultOnline_Click);
			this.pb_consoultOnline.MouseEnter += new System.EventHandler(this.pb_consoultOnline_MouseEnter);
			this.pb_consoultOnline.MouseLeave += new System.EventHandler(this.pb_consoultOnline_MouseLeave);
			// 
			// panel_weblinks
			// 
			this.panel_weblinks.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.panel_weblinks.BackColor = System.Drawing.Color.Transparent;
			this.panel_weblinks.Controls.Add(this.pb_consoultOnline);
			this.panel_weblinks.Controls.Add(this.pb_buyActiveCode);
			this.panel_weblinks.Controls.Add(this.pb_mainWebStation);
			this.panel_weblinks.Location = new System.Drawing.Point(985, 686);
			this.panel_weblinks.Margin = new System.Windows.Forms.Padding(0);
			this.panel_weblinks.Name = "panel_weblinks";
			this.panel_weblinks.Size = new System.Drawing.Size(271, 25);
			this.panel_weblinks.TabIndex = 51;
			// 
			// ButtonBJLX
			// 
			this.ButtonBJLX.BackColor = System.Drawing.Color.Transparent;
			this.ButtonBJLX.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ButtonBJLX.Image = global::ValviLor.Properties.Resources.ButtonBJLXImage;
			this.ButtonBJLX.Location = new System.Drawing.Point(15, 261);
			this.ButtonBJLX.Margin = new System.Windows.Forms.Padding(0);
			this.ButtonBJLX.Name = "ButtonBJLX";
			this.ButtonBJLX.Size = new System.Drawing.Size(168, 32);
			this.ButtonBJLX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ButtonBJLX.TabIndex = 26;
			this.ButtonBJLX.TabStop = false;
			this.ButtonBJLX.Click += new System.EventHandler(this.ButtonBJLX_Click);
			this.ButtonBJLX.MouseEnter += new System.EventHandler(this.ButtonBJLX_MouseEnter);
			this.ButtonBJLX.MouseLeave += new System.EventHandler(this.ButtonBJLX_MouseLeave);
			// 
			// pb_strScoreAnalysis
			// 
			this.pb_strScoreAnalysis.BackColor = System.Drawing.Color.Transparent;
			this.pb_strScoreAnalysis.Image = global::ValviLor.Properties.Resources.pb_strScoreAnalysisImage;
			this.pb_strScoreAnalysis.Location = new System.Drawing.Point(15, 225);
			this.pb_strScoreAnalysis.Margin = new System.Windows.Forms.Padding(0);
			this.pb_strScoreAnalysis.Name = "pb_strScoreAnalysis";
			this.pb_strScoreAnalysis.Size = new System.Drawing.Size(168, 32);
			this.pb_strScoreAnalysis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pb_strScoreAnalysis.TabIndex = 44;
			this.pb_strScoreAnalysis.TabStop = false;
			this.pb_strScoreAnalysis.Click += new System.EventHandler(this.pb_strScoreAnalysis_Click);
			this.pb_strScoreAnalysis.MouseEnter += new System.EventHandler(this.pb_strScoreAnalysis_MouseEnter);
			this.pb_strScoreAnalysis.MouseLeave += new System.EventHandler(this.pb_strScoreAnalysis_MouseLeave);
			// 
			// PicSynchLearn
			// 
			this.PicSynchLearn.BackColor = System.Drawing.Color.Transparent;
			this.PicSynchLearn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PicSynchLearn.Image = global::ValviLor.Properties.Resources.PicSynchLearnImage;
			this.PicSynchLearn.Location = new System.Drawing.Point(15, 153);
			this.PicSynchLearn.Margin = new System.Windows.Forms.Padding(0);
			this.PicSynchLearn.Name = "PicSynchLearn";
			this.PicSynchLearn.Size = new System.Drawing.Size(168, 32);
			this.PicSynchLearn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PicSynchLearn.TabIndex = 43;
			this.PicSynchLearn.TabStop = false;
			this.PicSynchLearn.Click += new System.EventHandler(this.PicSynchLearn_Click);
			this.PicSynchLearn.MouseEnter += new System.EventHandler(this.PicSynchLearn_MouseEnter);
			this.PicSynchLearn.MouseLeave += new System.EventHandler(this.PicSynchLearn_MouseLeave);
			// 
			// Penpicture
			// 
			this.Penpicture.BackColor = System.Drawing.Color.Transparent;
			this.Penpicture.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Penpicture.Image = global::ValviLor.Properties.Resources.PenpictureImage;
			this.Penpicture.Location = new System.Drawing.Point(15, 189);
			this.Penpicture.Margin = new System.Windows.Forms.Padding(0);
			this.Penpicture.Name = "Penpicture";
			this.Penpicture.Size = new System.Drawing.Size(168, 32);
			this.Penpicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Penpicture.TabIndex = 2;
			this.Penpicture.TabStop = false;
			this.Penpicture.Click += new System.EventHandler(this.Penpicture_Click);
			this.Penpicture.MouseEnter += new System.EventHandler(this.Penpicture_MouseEnter);
			this.Penpicture.MouseLeave += new System.EventHandler(this.Penpicture_MouseLeave);
			this.Penpicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Penpicture_MouseMove);
			this.Penpicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Penpicture_MouseUp);
			// 
			// ButGDCT
			// 
			this.ButGDCT.BackColor = System.Drawing.Color.Transparent;
			this.ButGDCT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ButGDCT.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ButGDCT.Image = global::ValviLor.Properties.Resources.ButGDCTImage;
			this.ButGDCT.Location = new System.Drawing.Point(15, 117);
			this.ButGDCT.Margin = new System.Windows.Forms.Padding(0);
			this.ButGDCT.Name = "ButGDCT";
			this.ButGDCT.Size = new System.Drawing.Size(168, 32);
			this.ButGDCT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ButGDCT.TabIndex = 24;
			this.ButGDCT.TabStop = false;
			this.ButGDCT.Click += new System.EventHandler(this.ButGDCT_Click);
			this.ButGDCT.MouseEnter += new System.EventHandler(this.ButGDCT_MouseEnter);
			this.ButGDCT.MouseLeave += new System.EventHandler(this.ButGDCT_MouseLeave);
			// 
			// lv_examChoose
			// 
			this.lv_examChoose.BackColor = System.Drawing.Color.White;
			this.lv_examChoose.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lv_examChoose.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader5,
			this.columnHeader6});
			this.lv_examChoose.Font = new System.Drawing.Font(resources.GetString("lv_examChoose.Font"), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lv_examChoose.ForeColor = System.Drawing.Color.DimGray;
			this.lv_examChoose.FullRowSelect = true;
			this.lv_examChoose.GridLines = true;
			this.lv_examChoose.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lv_examChoose.HideSelection = false;
			this.lv_examChoose.Location = new System.Drawing.Point(210, 366);
			this.lv_examChoose.Margin = new System.Windows.Forms.Padding(0);
			this.lv_examChoose.Name = "lv_examChoose";
			this.lv_examChoose.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lv_examChoose.Size = new System.Drawing.Size(1045, 306);
			this.lv_examChoose.TabIndex = 103;
			this.lv_examChoose.UseCompatibleStateImageBehavior = false;
			this.lv_examChoose.View = System.Windows.Forms.View.Details;
			this.lv_examChoose.DoubleClick += new System.EventHandler(this.lv_examChoose_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = resources.GetString("columnHeader2.Text");
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 350;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = resources.GetString("columnHeader5.Text");
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 270;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = resources.GetString("columnHeader6.Text");
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 280;
			// 
			// panel2
			// 
			this.panel2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.BackgroundImage = global::ValviLor.Properties.Resources.panel2Background;
			this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel2.Controls.Add(this.AcTextBox);
			this.panel2.Controls.Add(this.LabelName);
			this.panel2.Controls.Add(this.bt_active);
			this.panel2.Controls.Add(this.pictureBox9);
			this.panel2.Controls.Add(this.ActivateQuestion);
			this.panel2.Location = new System.Drawing.Point(884, 49);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(262, 79);
			this.panel2.TabIndex = 149;
			this.panel2.Visible = false;
			// 
			// AcTextBox
			// 
			this.AcTextBox.BackColor = System.Drawing.Color.Transparent;
			this.AcTextBox.Font = new System.Drawing.Font(resources.GetString("AcTextBox.Font"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.AcTextBox.ForeColor = System.Drawing.Color.Black;
			this.AcTextBox.Location = new System.Drawing.Point(6, 35);
			this.AcTextBox.Name = "AcTextBox";
			this.AcTextBox.Size = new System.Drawing.Size(253, 21);
			this.AcTextBox.TabIndex = 122;
			this.AcTextBox.Text = resources.GetString("AcTextBox.Text");
			// 
			// LabelName
			// 
			this.LabelName.Anchor = (System.Windows.Forms.AnchorStyles.Left);
			this.LabelName.BackColor = System.Drawing.Color.Transparent;
			this.LabelName.Font = new System.Drawing.Font(resources.GetString("LabelName.Font"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.LabelName.ForeColor = System.Drawing.Color.Black;
			this.LabelName.Location = new System.Drawing.Point(6, 10);
			this.LabelName.Name = "LabelName";
			this.LabelName.Size = new System.Drawing.Size(253, 20);
			this.LabelName.TabIndex = 119;
			this.LabelName.Text = resources.GetString("LabelName.Text");
			this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bt_active
			// 
			this.bt_active.BackColor = System.Drawing.Color.Transparent;
			this.bt_active.BackgroundImage = global::ValviLor.Properties.Resources.bt_activeBackground;
			this.bt_active.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.bt_active.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt_active.Location = new System.Drawing.Point(109, 56);
			this.bt_active.Margin = new System.Windows.Forms.Padding(0);
			this.bt_active.Name = "bt_active";
			this.bt_active.Size = new System.Drawing.Size(68, 17);
			this.bt_active.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.bt_active.TabIndex = 118;
			this.bt_active.TabStop = false;
			this.bt_active.Click += new System.EventHandler(this.bt_active_Click);
			this.bt_active.MouseEnter += new System.EventHandler(this.bt_active_MouseEnter);
			this.bt_active.MouseLeave += new System.EventHandler(this.bt_active_MouseLeave);
			// 
			// pictureBox9
			// 
			this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox9.BackgroundImage = global::ValviLor.Properties.Resources.pictureBox9Background;
			this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox9.ImageLocation = "";
			this.pictureBox9.Location = new System.Drawing.Point(109, 56);
			this.pictureBox9.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(68, 17);
			this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox9.TabIndex = 120;
			this.pictureBox9.TabStop = false;
			this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
			this.pictureBox9.MouseEnter += new System.EventHandler(this.pictureBox9_MouseEnter);
			this.pictureBox9.MouseLeave += new System.EventHandler(this.pictureBox9_MouseLeave);
			// 
			// ActivateQuestion
			// 
			this.ActivateQuestion.BackColor = System.Drawing.Color.Transparent;
			this.ActivateQuestion.BackgroundImage = global::ValviLor.Properties.Resources.ActivateQuestionBackground;
			this.ActivateQuestion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ActivateQuestion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ActivateQuestion.ImageLocation = "";
			this.ActivateQuestion.Location = new System.Drawing.Point(109, 56);
			this.ActivateQuestion.Margin = new System.Windows.Forms.Padding(0);
			this.ActivateQuestion.Name = "ActivateQuestion";
			this.ActivateQuestion.Size = new System.Drawing.Size(68, 17);
			this.ActivateQuestion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ActivateQuestion.TabIndex = 121;
			this.ActivateQuestion.TabStop = false;
			this.ActivateQuestion.Visible = false;
			this.ActivateQuestion.Click += new System.EventHandler(this.ActivateQuestion_Click);
			this.ActivateQuestion.MouseEnter += new System.EventHandler(this.ActivateQuestion_MouseEnter);
			this.ActivateQuestion.MouseLeave += new System.EventHandler(this.ActivateQuestion_MouseLeave);
			// 
			// LabeNam
			// 
			this.LabeNam.Anchor = (System.Windows.Forms.AnchorStyles.Left);
			this.LabeNam.BackColor = System.Drawing.Color.Transparent;
			this.LabeNam.Font = new System.Drawing.Font(resources.GetString("LabeNam.Font"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.LabeNam.ForeColor = System.Drawing.Color.White;
			this.LabeNam.Location = new System.Drawing.Point(1095, 27);
			this.LabeNam.Name = "LabeNam";
			this.LabeNam.Size = new System.Drawing.Size(119, 20);
			this.LabeNam.TabIndex = 148;
			this.LabeNam.Text = resources.GetString("LabeNam.Text");
			this.LabeNam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PicHelp
			// 
			this.PicHelp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.PicHelp.BackColor = System.Drawing.Color.Transparent;
			this.PicHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.PicHelp.Image = global::ValviLor.Properties.Resources.PicHelpImage;
			this.PicHelp.Location = new System.Drawing.Point(1062, 19);
			this.PicHelp.Name = "PicHelp";
			this.PicHelp.Size = new System.Drawing.Size(31, 31);
			this.PicHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PicHelp.TabIndex = 147;
			this.PicHelp.TabStop = false;
			this.PicHelp.Click += new System.EventHandler(this.PicHelp_Click);
			this.PicHelp.MouseEnter += new System.EventHandler(this.PicHelp_MouseEnter);
			this.PicHelp.MouseLeave += new System.EventHandler(this.PicHelp_MouseLeave);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackgroundImage = global::ValviLor.Properties.Resources.MainFormBackground;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1280, 720);
			this.ControlBox = false;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.LabeNam);
			this.Controls.Add(this.PicHelp);
			this.Controls.Add(this.lv_examChoose);
			this.Controls.Add(this.ButtonBJLX);
			this.Controls.Add(this.pb_strScoreAnalysis);
			this.Controls.Add(this.PicSynchLearn);
			this.Controls.Add(this.Penpicture);
			this.Controls.Add(this.ButGDCT);
			this.Controls.Add(this.panel_weblinks);
			this.Controls.Add(this.Expicture);
			this.Controls.Add(this.Minpicture);
			this.Controls.Add(this.button1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = resources.GetString("$this.Text");
			this.Activated += new System.EventHandler(this.MainForm_Activated);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.Minpicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Expicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_mainWebStation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_buyActiveCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_consoultOnline)).EndInit();
			this.panel_weblinks.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ButtonBJLX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_strScoreAnalysis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PicSynchLearn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Penpicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ButGDCT)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bt_active)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActivateQuestion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PicHelp)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
