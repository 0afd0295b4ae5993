/*
 * Opens FrmSynLear for subject code "2" and checks its chapter tree, the numbered tiles in panel5,
 * and question navigation against that subject's data. ClickNode passes a single left click on a
 * tree node to the form's NodeMouseClick handler, and Tiles lists the captions of panel5's child
 * controls in order. Each test opens a fresh form and disposes it, but the checks also read
 * PublicCls arrays and strings that the form writes, so those static fields carry the state under
 * test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValviLor.Tests
{
    public class FrmSynLearTests
    {
        private static FrmSynLear Open()
        {
            // Set before the form is built so that loading reads subject 2's data; every chapter
            // and question expected below belongs to it.
            PublicCls.SubjCode = "2";
            FrmSynLear form = new FrmSynLear();
            form.Show();
            return form;
        }

        private static void ClickNode(FrmSynLear form, TreeNode node)
        {
            Ui.Call(form, "TreeVieChap_NodeMouseClick", form, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        private static string[] Tiles(FrmSynLear form)
        {
            return Ui.Get<Panel>(form, "panel5").Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        [Fact]
        public void LoadBuildsChapterTreeAndFirstChapterShowsTilesAndChoiceQuestion()
        {
            using (FrmSynLear form = Open())
            {
                TreeView tree = Ui.Get<TreeView>(form, "TreeVieChap");
                Assert.Equal(new[] { "第一章 计算机基础", "第二章 数据表示" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "第一节 输入设备", "第二节 存储" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                Assert.Equal(new[] { "1", "2", "3" }, Tiles(form));
                // 课文 2-9, 课文 2-10, 课后练习 1-1: text before exercises, course numerically
                Assert.Equal(new[] { "11", "12", "13" }, PublicCls.ChapSectID_Publ);
                // the second chapter's question is not counted, and the first question is shown
                Assert.Equal("共3题", Ui.Get<Label>(form, "LabelCount").Text);
                // One student-answer slot per counted question, matching the 3 in 共3题.
                Assert.Equal(3, PublicCls.Answers_Stud.Length);
                Assert.StartsWith("1. 下列哪一项是输入设备？", Ui.Get<RichTextBox>(form, "QuestionBox").Text);
                Assert.Equal("参考答案：B", Ui.Get<TextBox>(form, "TextBoxAnswer").Text);
                Assert.Equal("键盘用来输入字符，是输入设备。", Ui.Get<RichTextBox>(form, "RichAnalysis").Text);
                Assert.Equal("查看同义词→", Ui.Get<Button>(form, "button6").Text);
            }
        }

        [Fact]
        public void SectionClickKeepsOnlyItemsWithItsTwoCharacterCode()
        {
            using (FrmSynLear form = Open())
            {
                ClickNode(form, Ui.Get<TreeView>(form, "TreeVieChap").Nodes[0].Nodes[0]);
                // Clicking the first section of the first chapter sets Temp_Secti to "01" and cuts
                // the tiles from three to two, dropping the item whose ID is 13.
                Assert.Equal("01", PublicCls.Temp_Secti);
                Assert.Equal(new[] { "1", "2" }, Tiles(form));
                Assert.Equal(new[] { "11", "12" }, PublicCls.ChapSectID_Publ);
            }
        }

        [Fact]
        public void NextStartsFromTheChapterCountAndShowsTheMarkedItemAtEachPosition()
        {
            using (FrmSynLear form = Open())
            {
                Label counter = Ui.Get<Label>(form, "LabelCount");
                Button next = Ui.Get<Button>(form, "button8");
                RichTextBox question = Ui.Get<RichTextBox>(form, "QuestionBox");

                // The first press shows question 1 rather than moving past the question shown on
                // load, and button6's caption switches to keepReduceRightPart.
                Ui.Click(form, "button8_Click");
                Assert.Equal("第1题 共3题", counter.Text);
                Assert.Equal("She (have) a book.", question.Text);
                Assert.Equal(PublicCls.keepReduceRightPart, Ui.Get<Button>(form, "button6").Text);

                Ui.Click(form, "button8_Click");
                Assert.Equal("第2题 共3题", counter.Text);
                Assert.Equal("He (go) to school yesterday.", question.Text);
                Assert.Equal("把括号里的单词变成正确形式：went", Ui.Get<TextBox>(form, "TextBoxAnswer").Text);
                Assert.Equal(PublicCls.chapterChangeCcultivateContinueWright, Ui.Get<Button>(form, "button6").Text);
                // LabelTopic index 1 is the tile of the second question, which is current now and
                // marked red.
                Assert.Equal(System.Drawing.Color.Red, form.LabelTopic[1].BackColor);
                Assert.True(next.Visible);

                Ui.Click(form, "button8_Click");
                Assert.Equal("第3题 共3题", counter.Text);
                // On the last of three questions the next button is hidden and button9 becomes
                // visible.
                Assert.False(next.Visible);
                Assert.True(Ui.Get<Button>(form, "button9").Visible);
            }
        }
    }
}
