/*
 * Tests the multiple-choice window TestCHForm: question and option texts per paper and mode, the
 * answer recorded in PublicCls.CHScoreID on each click, and the feedback shown in Label5. It also
 * covers moving between questions and the no-hint check box. The form reads its state from static
 * PublicCls fields, so Open sets them before constructing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValviLor.Tests
{
    public class TestCHFormTests
    {
        private static TestCHForm Open(uint endInt, long paper)
        {
            // EndInt picks the question source: 0 gives paper questions and 5 gives marked ones in
            // these tests.
            PublicCls.EndInt = endInt;
            PublicCls.PubOperID = paper;
            // With TempNumOne at 2, paper numbers wrap every two papers, as the theory at the end
            // shows.
            PublicCls.TempNumOne = 2;
            PublicCls.TaoIDInt = 0;
            PublicCls.BoolMNLXNCRE = false;
            // Forty empty answers, so no choice from an earlier test carries over.
            PublicCls.CHScoreID = Enumerable.Repeat("", 40).ToArray();
            TestCHForm form = new TestCHForm();
            form.Show();
            return form;
        }

        private static string Text(TestCHForm form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        [Fact]
        public void PaperModeShowsQuestionAndRecordsClickedOption()
        {
            using (TestCHForm form = Open(0, 2))
            {
                // label12 shows the one-based question number.
                Assert.Equal("1", Text(form, "label12"));
                Assert.Equal("1. 十进制数10的二进制是？", Text(form, "QuestionBox"));
                Assert.Equal("A. 1000", Text(form, "RichTextA"));
                Assert.Equal("D. 1010", Text(form, "RichTextD"));

                // Clicking the correct option D records it and shows the feedback for a right
                // answer.
                Ui.Click(form, "RichTextD_Click");
                Assert.Equal("D", PublicCls.CHScoreID[0]);
                Assert.Equal("转为黄色", Text(form, "Label5"));

                // Switching to the wrong option A overwrites the recorded answer, and the feedback
                // names D as correct.
                Ui.Click(form, "RichTextA_Click");
                Assert.Equal("A", PublicCls.CHScoreID[0]);
                Assert.Equal("正确答案（D）水波纹", Text(form, "Label5"));
            }
        }

        [Fact]
        public void MarkedModeShowsMarkedQuestionAndRecordsClickedOption()
        {
            // EndInt 5 draws on the marked questions, so the same paper starts with a different
            // question.
            using (TestCHForm form = Open(5, 2))
            {
                Assert.Equal("1. 一个字节有几位？", Text(form, "QuestionBox"));
                Assert.Equal("C. 8", Text(form, "RichTextC"));

                Ui.Click(form, "RichTextC_Click");
                Assert.Equal("C", PublicCls.CHScoreID[0]);
                Assert.Equal("转为黄色", Text(form, "Label5"));
            }
        }

        [Fact]
        public void MovingBackAndForthRestoresAnswersAndStopsAtFirstAndLast()
        {
            using (TestCHForm form = Open(0, 1))
            {
                PictureBox previous = Ui.Get<PictureBox>(form, "ChooseSYTPic");
                PictureBox next = Ui.Get<PictureBox>(form, "ChooseXYTPic");
                // Previous is disabled on question 1.
                Assert.False(previous.Enabled);
                // Answers B on question 1 before leaving it.
                Ui.Click(form, "RichTextB_Click");

                Ui.Click(form, "ChooseXYTPic_Click");
                Assert.Equal("2. 一个字节有几位？", Text(form, "QuestionBox"));
                // Question 2 starts unanswered.
                Assert.False(Ui.Get<RadioButton>(form, "RadioButtonB").Checked);
                Ui.Click(form, "ChooseXYTPic_Click");
                Assert.Equal("3", Text(form, "label12"));
                // Question 3 is the last of this paper, so next turns off and a further click
                // stays on 3.
                Assert.False(next.Enabled);
                Ui.Click(form, "ChooseXYTPic_Click");
                Assert.Equal("3", Text(form, "label12"));

                Ui.Click(form, "ChooseSYTPic_Click");
                Ui.Click(form, "ChooseSYTPic_Click");
                Assert.Equal("1", Text(form, "label12"));
                // Returning to question 1 restores B from CHScoreID and offers the answer
                // explanation.
                Assert.True(Ui.Get<RadioButton>(form, "RadioButtonB").Checked);
                Assert.Equal("--(点击可以查看回答解析)", Text(form, "Label5"));
                Assert.True(Ui.Get<Control>(form, "RichTextBoxAns").Visible);
                Assert.False(previous.Enabled);
            }
        }

        [Fact]
        public void CheckedNoHintBoxSuppressesFeedback()
        {
            using (TestCHForm form = Open(0, 1))
            {
                // With the no-hint box checked, a click still records the answer but leaves Label5
                // unchanged.
                Ui.Get<CheckBox>(form, "CheckBoxTZ").Checked = true;
                string before = Text(form, "Label5");
                Ui.Click(form, "RichTextA_Click");
                Assert.Equal("A", PublicCls.CHScoreID[0]);
                Assert.Equal(before, Text(form, "Label5"));
            }
        }

        /// <summary>
        /// Paper 4 shows the same first question as paper 2 while paper 3 differs, matching a wrap
        /// every TempNumOne papers.
        /// </summary>
        [Theory]
        [InlineData(3, "1. 下列哪一项是输入设备？")]
        [InlineData(4, "1. 十进制数10的二进制是？")]
        public void PaperNumberWrapsAtTempNumOne(long paper, string question)
        {
            using (TestCHForm form = Open(0, paper))
            {
                Assert.Equal(question, Text(form, "QuestionBox"));
            }
        }
    }
}
