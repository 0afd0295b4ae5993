/*
 * Tests MainForm's exam lists, its score and grade columns, the trial restrictions, the button art
 * and the outside links. Static PublicCls fields carry the activation flag, the practice record
 * file and the chosen answers between the form and the dialogs it opens. Tests therefore set these
 * fields first, and some restore them afterwards. Grade text depends only on the tens of a score.
 * Dialogs the form opens are checked by title or by type, and link launches are recorded by a
 * script named in BROWSER.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValviLor.Properties;
using Xunit;

namespace ValviLor.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The activation flag is set before the list handler runs, so the rows it builds reflect
        /// it.
        /// </summary>
        private static ListView ShowList(MainForm main, string handler, bool activated)
        {
            PublicCls.XTTRJZC = activated;
            Ui.Click(main, handler);
            ListView list = Ui.Get<ListView>(main, "lv_examChoose");
            // Reading Handle creates the native list if it does not exist yet, so this assertion
            // also ensures the list is realized before its rows are inspected.
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            return list;
        }

        private static string[] Row(ListView list, int index)
        {
            // Returns every column text of one row, so a row without a recorded score comes back
            // shorter.
            return list.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void ExamListsShowRecordedScoreAndGradeAndGrayTrialRows()
        {
            using (MainForm main = new MainForm())
            {
                // The list must lie fully inside the client area and clear of the web-link panel.
                Rectangle bounds = Ui.Get<ListView>(main, "lv_examChoose").Bounds;
                Assert.True(main.ClientRectangle.Contains(bounds), bounds + " in " + main.ClientRectangle);
                Assert.False(bounds.IntersectsWith(Ui.Get<Panel>(main, "panel_weblinks").Bounds));
                ListView list = ShowList(main, "ButGDCT_Click", false);
                // Four papers appear under ButGDCT; row 0 carries the number, the name, the score
                // twice and the grade text.
                Assert.Equal(4, list.Items.Count);
                Assert.Equal(new[] { "1", "真题一", "85", "85", "s23138" }, Row(list, 0));
                // Row 2 has no recorded result, so it holds only a number and a name.
                Assert.Equal(new[] { "3", "真题三" }, Row(list, 2));
                // In trial mode the fourth paper gets extra text appended to its name and is drawn
                // in gray.
                Assert.Equal("真题四s22912", Row(list, 3)[1]);
                Assert.Equal(Color.Gray, list.Items[3].ForeColor);

                // Penpicture_Click refills the same ListView with the simulated-exam papers.
                list = ShowList(main, "Penpicture_Click", false);
                Assert.Equal(new[] { "1", "模拟题一", "48", "48", "s23034" }, Row(list, 0));

                // button1_Click leaves the list as it was.
                Ui.Click(main, "button1_Click");
                Assert.Equal("模拟题一", Row(list, 0)[1]);
            }
        }

        [Fact]
        public void ActivatedListGraysNoRow()
        {
            using (MainForm main = new MainForm())
            {
                // Once activated, the fourth paper keeps its plain name and its normal colour.
                ListView list = ShowList(main, "ButGDCT_Click", true);
                Assert.Equal("真题四", Row(list, 3)[1]);
                Assert.NotEqual(Color.Gray, list.Items[3].ForeColor);
            }
        }

        /// <summary>
        /// 85.5, 100 and 9 each select a different grade text by their tens, and 110 yields an
        /// empty cell.
        /// </summary>
        [Theory]
        [InlineData("85.5", "s23138")]
        [InlineData("100", "s23190")]
        [InlineData("9", "s22926")]
        [InlineData("110", "")]
        public void GradeTextIsPickedByTensOfTheScore(string score, string grade)
        {
            using (MainForm main = new MainForm())
            {
                ListView list = Ui.Get<ListView>(main, "lv_examChoose");
                // The row must exist before showText writes the grade into its second column.
                list.Items.Add("1");
                Ui.Call(main, "showText", 0, score);
                Assert.Equal(grade, list.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void RecordWithoutScoreElementShiftsGradeLeft()
        {
            // Only the file name is swapped and restored; the practice path stays the same.
            string saved = PublicCls.practiceFileName;
            // A record whose only value, 70, shows up for the first paper.
            File.WriteAllText(PublicCls.practiceFilePath + "PracticeNoScore.xml", "<s17908><s179581><s15470>70</s15470></s179581></s17908>");
            PublicCls.practiceFileName = "PracticeNoScore.xml";
            try
            {
                using (MainForm main = new MainForm())
                {
                    ListView list = ShowList(main, "ButGDCT_Click", true);
                    // Without the score element the row has one column fewer: 70 appears once and
                    // the grade text moves into the fourth column.
                    Assert.Equal(new[] { "1", "真题一", "70", "s23098" }, Row(list, 0));
                }
            }
            finally
            {
                PublicCls.practiceFileName = saved;
            }
        }

        [Fact]
        public void DoubleClickOnFreePaperOpensChoiceTestThenAnswerStatus()
        {
            using (MainForm main = Ui.StartMain())
            {
                ListView list = ShowList(main, "ButGDCT_Click", false);
                // A stale answer is left in CHScoreID to show that opening a paper clears the
                // whole array.
                PublicCls.CHScoreID[5] = "A";
                // Row 1 is the second paper, within the three papers open to trial users.
                list.Items[1].Selected = true;

                List<string> opened = Ui.CloseModals(() => Ui.Click(main, "lv_examChoose_DoubleClick"));

                // The choice-test window is expected first, then FrmAnsPro.
                Assert.Equal(new[] { "TestCHForm", "FrmAnsPro" }, opened);
                // PubOperID takes the one-based paper number of the selected row.
                Assert.Equal(2, PublicCls.PubOperID);
                Assert.All(PublicCls.CHScoreID, answer => Assert.Equal("", answer));
            }
        }

        [Fact]
        public void DoubleClickOnGrayTrialPaperIsRefused()
        {
            using (MainForm main = Ui.StartMain())
            {
                ListView list = ShowList(main, "ButGDCT_Click", false);
                // Zeroing PubOperID beforehand shows that the refused double-click never sets it.
                PublicCls.PubOperID = 0;
                list.Items[3].Selected = true;

                List<string> opened = Ui.CloseModals(() => Ui.Click(main, "lv_examChoose_DoubleClick"));

                // The only window is the message that trial users may practise only the first
                // three papers and must activate.
                Assert.Equal(new[] { "试用版只能练习前三套试卷，请激活后使用！" }, opened);
                Assert.Equal(0, PublicCls.PubOperID);
            }
        }

        [Fact]
        public void WindowButtonsMinimizeAndSwapHoverArt()
        {
            using (MainForm main = new MainForm())
            {
                PictureBox fixTitle = Ui.Get<PictureBox>(main, "ButGDCT");
                // Hovering swaps between the two FixTitle images.
                Ui.Click(main, "ButGDCT_MouseEnter");
                Assert.Same(Resources.FixTitle2, fixTitle.Image);
                Ui.Click(main, "ButGDCT_MouseLeave");
                Assert.Same(Resources.FixTitle1, fixTitle.Image);

                PictureBox activate = Ui.Get<PictureBox>(main, "bt_active");
                Ui.Click(main, "bt_active_MouseEnter");
                Assert.Same(Resources.loding2, activate.BackgroundImage);

                PictureBox minimize = Ui.Get<PictureBox>(main, "Minpicture");
                // The minimize button changes its art on mouse move, not on mouse enter.
                Ui.Call(main, "Minpicture_MouseMove", main, new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
                Assert.Same(Resources.Min2, minimize.Image);

                Ui.Click(main, "PicSynchLearn_MouseEnter");
                // Activating the form resets the hover art of PicSynchLearn.
                Ui.Click(main, "MainForm_Activated");
                Assert.Same(Resources.PicSynchLearn1, Ui.Get<PictureBox>(main, "PicSynchLearn").Image);

                // After resizing to 1920 by 1080, the ButGDCT button keeps these fixed bounds.
                main.Size = new Size(1920, 1080);
                Assert.Equal(new Rectangle(22, 175, 252, 48), fixTitle.Bounds);

                Ui.Click(main, "Minpicture_Click");
                Assert.Equal(FormWindowState.Minimized, main.WindowState);
            }
        }

        [Fact]
        public void HelpAndWebLinksGoToTheBrowserAndActivationButtonsOpenTheDialog()
        {
            // The script below appends each argument it is started with to browser.log.
            string marker = Path.GetFullPath("browser.log");
            string browser = Path.GetFullPath("browser.sh");
            File.Delete(marker);
            // The #!/bin/sh script and chmod tie this test to a Unix-like host.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> " + marker + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            // The help file and the links are expected to be opened through the program named in
            // BROWSER.
            Environment.SetEnvironmentVariable("BROWSER", browser);
            // The expected URLs and help file name are read from the app settings of the main
            // assembly's config, so editing those settings does not break the test.
            var shipped = ConfigurationManager.OpenExeConfiguration(typeof(MainForm).Assembly.Location).AppSettings.Settings;
            string helpFile = Path.Combine(Application.StartupPath, shipped["HelpFile"].Value);
            Ui.StartServer();
            PublicCls.ActivateValue = "设备";
            using (MainForm main = new MainForm())
            {
                Ui.Get<Label>(main, "AcTextBox").Text = "授权码:ABC";
                // Moving the help file away makes PicHelp report it missing; the finally block
                // puts it back even if a click throws.
                File.Move(helpFile, helpFile + ".bak");
                List<string> opened;
                try
                {
                    opened = Ui.CloseModals(() =>
                    {
                        Ui.Click(main, "PicHelp_Click");
                        Ui.Click(main, "pictureBox9_Click");
                    });
                }
                finally
                {
                    File.Move(helpFile + ".bak", helpFile);
                }
                // The activation info message joins the licence label text with a count line that
                // is empty here.
                Assert.Equal(new[] { "帮助文件不存在！", "授权码:ABC\r\n授权份数:" }, opened);

                Ui.Click(main, "PicHelp_Click");
                Ui.Click(main, "pb_mainWebStation_Click");
                Ui.Click(main, "pb_buyActiveCode_Click");
                Ui.Click(main, "pb_consoultOnline_Click");
                // Browser starts are asynchronous, so the log is polled for up to ten seconds, 100
                // times 100 ms, until all four entries arrive.
                for (int i = 0; i < 100 && (!File.Exists(marker) || File.ReadAllLines(marker).Length < 4); i++)
                {
                    Thread.Sleep(100);
                }
                string[] expected = { helpFile, shipped["WebStationUrl"].Value, shipped["BuyActiveCodeUrl"].Value, shipped["ConsultOnlineUrl"].Value };
                // The lists are compared sorted because the four launches may finish in any order.
                Assert.Equal(expected.OrderBy(l => l), File.ReadAllLines(marker).OrderBy(l => l));

                Ui.Click(main, "bt_active_Click");
                Ui.Click(main, "ActivateQuestion_Click");
                // Each activation button opens a FrmLoding; the dialogs are closed before the
                // count is checked so none stays open.
                List<FrmLoding> dialogs = Application.OpenForms.OfType<FrmLoding>().ToList();
                dialogs.ForEach(d => d.Close());
                Assert.Equal(2, dialogs.Count);
            }
        }
    }
}
