/*
 * Shows one multiple-choice question from an XML tree in controls placed by hand. A key taken from
 * shared PublicCls state selects question elements through a MarkedQuestionText filter. For each
 * match, the question and options A to D go into rich text boxes sized at 20 px per line and
 * stacked 2 px apart, each option with a radio button beside it. Finally the learner's recorded
 * choice is checked against the correct one and a verdict is shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class TestCHForm : Form
    {
        /// <summary>
        /// Each match overwrites the same controls, so when several match, the form ends with the
        /// last one's values; with no match the controls keep their old contents. Every matched
        /// element needs QuestionText, PageA to PageD, ChooseTypeNum and Page children, because
        /// Element returns null for a missing child and reading Value then throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void JZTMFunErrQue()
        {
            TestCHForm.MarkedQuestionText filter = new TestCHForm.MarkedQuestionText();
            filter.TempPubOperID = 0;
            // Folds the operator ID into the key, with a zero remainder mapped to TempNumOne
            // itself: with TempNumOne 10, ID 23 gives 3 and ID 20 gives 10. A negative ID keeps
            // its sign through %, and Convert.ToInt32 throws if the remainder does not fit in an
            // int.
            if (PublicCls.PubOperID % PublicCls.TempNumOne != 0L)
            {
                filter.TempPubOperID = Convert.ToInt32(PublicCls.PubOperID % PublicCls.TempNumOne);
            }
            else
            {
                filter.TempPubOperID = Convert.ToInt32(PublicCls.TempNumOne);
            }
            // When EndInt is 5 the folded value is dropped and TaoIDInt becomes the key.
            if (PublicCls.EndInt == 5U)
            {
                filter.TempPubOperID = PublicCls.TaoIDInt;
            }
            // Where is deferred: the stored query keeps this filter object and re-runs IsMatch
            // over root each time chooseQuesItems is enumerated.
            this.chooseQuesItems = this.root.Elements().Where(filter.IsMatch);
            foreach (XElement question in this.chooseQuesItems)
            {
                // Resets sizes on each pass; only RichTextC's reset height is read by a placement
                // test before it is recomputed.
                this.QuestionBox.Size = new System.Drawing.Size(742, 200);
                this.RichTextA.Size = new System.Drawing.Size(720, 20);
                this.RichTextB.Size = new System.Drawing.Size(720, 20);
                this.RichTextC.Size = new System.Drawing.Size(720, 20);
                this.RichTextD.Size = new System.Drawing.Size(720, 20);
                // The placement tests below compare with this maximum. The narrower indents (21
                // for text, 2 for radio buttons) can only be chosen while it stays above 100.
                this.Scorepanel.VerticalScroll.Maximum = 200;
                this.QuestionBox.Text = "";
                this.QuestionBox.Text = question.Element("QuestionText").Value;
                // The same replacement chain is used on every text below. The second [text1] pass
                // catches matches that only form once [text3] is removed, as "[te[text3]xt1]"
                // becomes "[text1]" and then "[text2]".
                this.QuestionBox.Text = this.QuestionBox.Text.Replace("[text1]", "[text2]").Replace("[text3]", "").Replace("[text1]", "[text2]");
                // Location is in scrolled client coordinates, so 10 minus the offset sets the box
                // 10 px below the content top, e.g. y -40 at offset 50; the offset is then set
                // back to 0.
                if (this.Scorepanel.VerticalScroll.Value > 0)
                {
                    this.QuestionBox.Location = new System.Drawing.Point(11, 10 - this.Scorepanel.VerticalScroll.Value);
                    if (this.Scorepanel.VerticalScroll.Value > 0)
                    {
                        this.Scorepanel.VerticalScroll.Value = 0;
                    }
                }
                else
                {
                    this.QuestionBox.Location = new System.Drawing.Point(11, 10);
                }
                // IndexOf gives 0 for a match at the very start, so only a [text4] found later
                // adds four extra lines: a 3-line question gets 140 px with it and 60 px without.
                if (this.QuestionBox.Text.IndexOf("[text4]") > 0)
                {
                    this.QuestionBox.Size = new System.Drawing.Size(742, 20 * (this.QuestionBox.Lines.Length + 4));
                }
                else
                {
                    this.QuestionBox.Size = new System.Drawing.Size(742, 20 * this.QuestionBox.Lines.Length);
                }
                // The box is sized to its lines, so it needs no scroll bars, and the read-only,
                // borderless settings make it show as plain text.
                this.QuestionBox.ScrollBars = RichTextBoxScrollBars.None;
                this.QuestionBox.ReadOnly = true;
                this.QuestionBox.Cursor = Cursors.Default;
                this.QuestionBox.WordWrap = true;
                this.QuestionBox.BorderStyle = BorderStyle.None;
                this.QuestionBox.BackColor = SystemColors.Window;
                this.QuestionBox.ForeColor = SystemColors.WindowText;

                this.RichTextA.Text = question.Element("PageA").Value;
                this.RichTextA.Text = this.RichTextA.Text.Replace("[text1]", "[text2]").Replace("[text3]", "").Replace("[text1]", "[text2]");
                // 20 px per line; empty text has no lines and gets height 0, so the next option
                // then starts at the same spot, 2 px lower.
                this.RichTextA.Size = new System.Drawing.Size(720, 20 * this.RichTextA.Lines.Length);
                // Text is indented to x 31, or to 21 when the question plus the 2 px gap ends past
                // the 200 px maximum: a question at y 10 with 3 lines ends at 72, giving (31, 72);
                // with 10 lines it ends at 212, giving (21, 212).
                if (this.QuestionBox.Location.Y + this.QuestionBox.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RichTextA.Location = new System.Drawing.Point(21, this.QuestionBox.Location.Y + this.QuestionBox.Size.Height + 2);
                }
                else
                {
                    this.RichTextA.Location = new System.Drawing.Point(31, this.QuestionBox.Location.Y + this.QuestionBox.Size.Height + 2);
                }
                this.RichTextA.BorderStyle = BorderStyle.None;
                this.RichTextA.Cursor = Cursors.Default;
                this.RadioButtonA.Size = new System.Drawing.Size(20, 20);
                // The button shares the option's top edge, but its test also counts RichTextA's
                // height, so it can move from x 11 to 2 while the text keeps the 31 indent.
                if (this.QuestionBox.Location.Y + this.QuestionBox.Size.Height + this.RichTextA.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RadioButtonA.Location = new System.Drawing.Point(2, this.QuestionBox.Location.Y + this.QuestionBox.Size.Height + 2);
                }
                else
                {
                    this.RadioButtonA.Location = new System.Drawing.Point(11, this.QuestionBox.Location.Y + this.QuestionBox.Size.Height + 2);
                }
                this.RichTextA.BackColor = SystemColors.Window;
                this.RichTextA.ForeColor = SystemColors.WindowText;
                this.RadioButtonA.BackColor = SystemColors.Window;
                this.RadioButtonA.ForeColor = SystemColors.WindowText;

                this.RichTextB.Text = question.Element("PageB").Value;
                this.RichTextB.Text = this.RichTextB.Text.Replace("[text1]", "[text2]").Replace("[text3]", "").Replace("[text1]", "[text2]");
                this.RichTextB.Size = new System.Drawing.Size(720, 20 * this.RichTextB.Lines.Length);
                if (this.RichTextA.Location.Y + this.RichTextA.Size.Height + this.RichTextB.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RichTextB.Location = new System.Drawing.Point(21, this.RichTextA.Location.Y + this.RichTextA.Size.Height + 2);
                }
                else
                {
                    this.RichTextB.Location = new System.Drawing.Point(31, this.RichTextA.Location.Y + this.RichTextA.Size.Height + 2);
                }
                this.RichTextB.BorderStyle = BorderStyle.None;
                this.RichTextB.Cursor = Cursors.Default;
                // RichTextB's top is RichTextA's bottom plus 2, so the button lines up with its
                // own option although its position is computed from RichTextA.
                if (this.RichTextB.Location.Y + this.RichTextB.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RadioButtonB.Location = new System.Drawing.Point(2, this.RichTextA.Location.Y + this.RichTextA.Size.Height + 2);
                }
                else
                {
                    this.RadioButtonB.Location = new System.Drawing.Point(11, this.RichTextA.Location.Y + this.RichTextA.Size.Height + 2);
                }
                this.RadioButtonB.Size = new System.Drawing.Size(20, 20);
                this.RichTextB.BackColor = SystemColors.Window;
                this.RichTextB.ForeColor = SystemColors.WindowText;
                this.RadioButtonB.BackColor = SystemColors.Window;
                this.RadioButtonB.ForeColor = SystemColors.WindowText;

                this.RichTextC.Text = question.Element("PageC").Value;
                this.RichTextC.Text = this.RichTextC.Text.Replace("[text1]", "[text2]").Replace("[text3]", "").Replace("[text1]", "[text2]");
                // RichTextC still has the 20 px height set at loop start here, because it is only
                // resized after it is placed.
                if (this.RichTextB.Location.Y + this.RichTextB.Size.Height + this.RichTextC.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RichTextC.Location = new System.Drawing.Point(21, this.RichTextB.Location.Y + this.RichTextB.Size.Height + 2);
                }
                else
                {
                    this.RichTextC.Location = new System.Drawing.Point(31, this.RichTextB.Location.Y + this.RichTextB.Size.Height + 2);
                }
                // The radio test below reads this new height, while the text test above used the
                // reset one.
                this.RichTextC.Size = new System.Drawing.Size(720, 20 * this.RichTextC.Lines.Length);
                this.RichTextC.BorderStyle = BorderStyle.None;
                this.RichTextC.Cursor = Cursors.Default;
                if (this.RichTextC.Location.Y + this.RichTextC.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RadioButtonC.Location = new System.Drawing.Point(2, this.RichTextB.Location.Y + this.RichTextB.Size.Height + 2);
                }
                else
                {
                    this.RadioButtonC.Location = new System.Drawing.Point(11, this.RichTextB.Location.Y + this.RichTextB.Size.Height + 2);
                }
                this.RadioButtonC.Size = new System.Drawing.Size(20, 20);
                this.RichTextC.BackColor = SystemColors.Window;
                this.RichTextC.ForeColor = SystemColors.WindowText;
                this.RadioButtonC.BackColor = SystemColors.Window;
                this.RadioButtonC.ForeColor = SystemColors.WindowText;

                this.RichTextD.Text = question.Element("PageD").Value;
                this.RichTextD.Text = this.RichTextD.Text.Replace("[text1]", "[text2]").Replace("[text3]", "").Replace("[text1]", "[text2]");
                this.RichTextD.Size = new System.Drawing.Size(720, 20 * this.RichTextD.Lines.Length);
                if (this.RichTextC.Location.Y + this.RichTextC.Size.Height + this.RichTextD.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RichTextD.Location = new System.Drawing.Point(21, this.RichTextC.Location.Y + this.RichTextC.Size.Height + 2);
                }
                else
                {
                    this.RichTextD.Location = new System.Drawing.Point(31, this.RichTextC.Location.Y + this.RichTextC.Size.Height + 2);
                }
                this.RichTextD.BorderStyle = BorderStyle.None;
                this.RichTextD.Cursor = Cursors.Default;
                if (this.RichTextD.Location.Y + this.RichTextD.Size.Height + 2 > this.Scorepanel.VerticalScroll.Maximum & this.Scorepanel.VerticalScroll.Maximum > 100)
                {
                    this.RadioButtonD.Location = new System.Drawing.Point(2, this.RichTextC.Location.Y + this.RichTextC.Size.Height + 2);
                }
                else
                {
                    this.RadioButtonD.Location = new System.Drawing.Point(11, this.RichTextC.Location.Y + this.RichTextC.Size.Height + 2);
                }
                this.RadioButtonD.Size = new System.Drawing.Size(20, 20);
                this.RichTextD.BackColor = SystemColors.Window;
                this.RichTextD.ForeColor = SystemColors.WindowText;
                this.RadioButtonD.BackColor = SystemColors.Window;
                this.RadioButtonD.ForeColor = SystemColors.WindowText;

                // The correct choice from ChooseTypeNum, in the same form as in paper mode, so the
                // option clicks read it as the character before the last. It is shown alone when
                // no answer is recorded.
                this.StrAtrTemp = string.Concat(AttrNames.CHVsTemplateID, question.Element("ChooseTypeNum").Value, AttrNames.CHNameID);
                // An empty entry at ChooseTempID means the learner has not answered.
                if (object.Equals(PublicCls.CHScoreID[ChooseTempID], ""))
                {
                    this.Label5.Text = this.StrAtrTemp;
                }
                else if (object.Equals(question.Element("ChooseTypeNum").Value, PublicCls.CHScoreID[ChooseTempID]))
                {
                    // On a match, a fixed message says the chosen answer is correct.
                    this.Label5.Text = "你選擇的答案是正確的!你是太棒了！";
                }
                else
                {
                    // Otherwise the correct-choice text is followed by the recorded choice in
                    // parentheses and a note that it is wrong.
                    this.Label5.Text = string.Concat(this.StrAtrTemp, ",你選擇的答案(", PublicCls.CHScoreID[ChooseTempID], ")是錯誤的！");
                }
                // The Page text fills the answer box in all three cases, whether or not an answer
                // was recorded.
                this.RichTextBoxAns.Text = question.Element("Page").Value;
            }
        }
    }
}
