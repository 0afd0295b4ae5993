/*
 * Checks FrmAnsPro's completion labels, and which learning form MainForm opens, by preparing files
 * on disk and opening the forms. Status rebuilds the Answer folder, writes empty files whose
 * last-write time is moved ahead of now by a chosen number of seconds, and picks the subject code
 * before showing FrmAnsPro. The expectations show a file written more than sixty seconds after
 * creation as 已完成, a lesser gap as 未完成, and a missing file as blank for the first kind. The tests
 * share PublicCls static fields and files on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ValviLor.Tests
{
    public class FrmAnsProTests
    {
        /// <summary>Answer files by hidden name, each last written that many seconds after it was made.</summary>
        private static string[] Status(string subject, Dictionary<int, double> files, out bool[] flags)
        {
            // Deleting the whole folder first means files left by an earlier test, such as the
            // 2554 entry, cannot change this test's labels.
            if (Directory.Exists(PublicCls.AnswerPath))
            {
                Directory.Delete(PublicCls.AnswerPath, true);
            }
            Directory.CreateDirectory(PublicCls.AnswerPath);
            foreach (KeyValuePair<int, double> file in files)
            {
                string path = Path.Combine(PublicCls.AnswerPath, StringTable.Get(file.Key));
                File.WriteAllText(path, "");
                // Creation time stays at now, so the offset is the gap between creation and last
                // write; 90 is well over sixty seconds and 0 well under it.
                File.SetLastWriteTime(path, DateTime.Now.AddSeconds(file.Value));
            }
            // Only "first" and "pair" are named here; any other kind, "operator" included, takes
            // entry 32.
            PublicCls.SubjCode = StringTable.Get(subject == "first" ? 8 : subject == "pair" ? 16 : 32);
            using (FrmAnsPro form = new FrmAnsPro())
            {
                form.Show();
                flags = Ui.Get<bool[]>(form, "boolWEP");
                return new[] { Ui.Get<Label>(form, "label18").Text, Ui.Get<Label>(form, "label21").Text, Ui.Get<Label>(form, "label23").Text };
            }
        }

        [Fact]
        public void AnswerFilesWorkedOnAMinuteAreDoneAndOthersNot()
        {
            bool[] flags;
            // Entry 2554 is not written, so the third label is empty; flags[0] is false here yet
            // true in the boundary test, where the third file also exists.
            string[] labels = Status("first", new Dictionary<int, double> { { 2516, 90 }, { 2536, 0 } }, out flags);
            Assert.Equal(new[] { "已完成", "未完成", "" }, labels);
            Assert.False(flags[0]);
        }

        [Fact]
        public void SixtySecondsIsTheBoundary()
        {
            bool[] flags;
            // 60.5 and 59.5 straddle sixty seconds by half a second each way, which leaves room
            // for the time spent between writing the files and opening the form.
            Assert.Equal(new[] { "已完成", "未完成", "已完成" }, Status("first", new Dictionary<int, double> { { 2516, 60.5 }, { 2536, 59.5 }, { 2554, 60.5 } }, out flags));
            Assert.True(flags[0]);
        }

        [Fact]
        public void PairKindPassesWithEitherFileAndFailsMissingOnes()
        {
            bool[] flags;
            // Only entry 2608 is written, yet the pair kind still shows the first label as done
            // and the other two as not done, and flags[2] is true.
            Assert.Equal(new[] { "已完成", "未完成", "未完成" }, Status("pair", new Dictionary<int, double> { { 2608, 90 } }, out flags));
            Assert.True(flags[2]);
        }

        [Fact]
        public void OperatorKindReadsTheFileOfTheCurrentPaper()
        {
            bool[] flags;
            PublicCls.PubOperID = 7;
            // With no separator after AnswerPath, this file sits beside the Answer folder and
            // outside what Status deletes, so the finally block removes it.
            string paperFile = PublicCls.AnswerPath + "7" + StringTable.Get(2572);
            File.WriteAllText(paperFile, "");
            File.SetLastWriteTime(paperFile, DateTime.Now.AddSeconds(90));
            try
            {
                Assert.Equal(new[] { "已完成", "", "" }, Status("operator", new Dictionary<int, double>(), out flags));
                Assert.True(flags[0]);
            }
            finally
            {
                File.Delete(paperFile);
            }
        }

        [Fact]
        public void OperationLearningOpensWhenLessonTableExistsAndItsGatedLoadLeavesTreeEmpty()
        {
            string table = PublicCls.practiceFilePath + "HandLearn.xml";
            File.WriteAllText(table, "<Root />");
            try
            {
                using (MainForm main = Ui.StartMain())
                {
                    // While HandLearn.xml exists, the same click opens FrmSynLeMac; once the file
                    // is deleted it opens FrmSynLear, which is checked at the end.
                    Assert.Equal(new[] { "FrmSynLeMac" }, Ui.CloseModals(() => Ui.Click(main, "PicSynchLearn_Click")));
                    using (FrmSynLeMac form = new FrmSynLeMac(main))
                    {
                        // Cleared before Show, so the later assertion proves that Show left it
                        // false and that an empty Root gives a tree with no nodes.
                        PublicCls.Bool_SJLoad = false;
                        form.Show();
                        Assert.Empty(Ui.Get<TreeView>(form, "TreeVieChap").Nodes);
                        Assert.False(PublicCls.Bool_SJLoad);
                        Ui.Click(form, "button20_Click");
                    }
                }
            }
            finally
            {
                File.Delete(table);
            }
            using (MainForm main = Ui.StartMain())
            {
                Assert.Equal(new[] { "FrmSynLear" }, Ui.CloseModals(() => Ui.Click(main, "PicSynchLearn_Click")));
            }
        }
    }
}
