/*
 * Shows one multiple-choice question on the form. It picks question elements from the XML root
 * with a QuestionText filter keyed to an operator number folded into a fixed range. It fills and
 * stacks a question box and four option boxes, each option with a radio button beside it, growing
 * each box by its line count. It then sets a caption label from the element's score name and a
 * shared per-question entry. Every matching element writes to the same controls, so only the last
 * match stays visible, and no match leaves the controls unchanged.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class TestCHForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the shared root, PublicCls values and ChooseTempID, and writes chooseQuesItems,
        /// StrAtrTemp and the form's controls; it must run on the UI thread, since it sets control
        /// properties directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JZTMFun()
        {
            // The filter's TempPubOperID decides which elements IsMatch accepts.
            QuestionText filter = new QuestionText();
            filter.TempPubOperID = 0;
            // Folds PubOperID into 1..TempNumOne for positive inputs by using TempNumOne when the
            // remainder is zero. With TempNumOne 5, PubOperID 7 gives 2 and PubOperID 10 gives 5
            // rather than 0.
            if (PublicCls.PubOperID % PublicCls.TempNumOne != 0)
            {
                filter.TempPubOperID = Convert.ToInt32(PublicCls.PubOperID % PublicCls.TempNumOne);
            }
            else
            {
                filter.TempPubOperID = Convert.ToInt32(PublicCls.TempNumOne);
            }
            // Where is lazy, so IsMatch runs against filter only when the foreach enumerates the
            // query.
            chooseQuesItems = root.Elements().Where(filter.IsMatch);

            // Each pass rebuilds the whole layout from scratch, so a later element fully replaces
            // an earlier one's text and positions.
            foreach (XElement element in chooseQuesItems)
            {
                // Resets every box to a fixed height before new text is loaded, so sizes left from
                // a longer earlier question do not carry over.
                QuestionBox.Size = new System.Drawing.Size(742, 200);
                RichTextA.Size = new System.Drawing.Size(720, 20);
                RichTextB.Size = new System.Drawing.Size(720, 20);
                RichTextC.Size = new System.Drawing.Size(720, 20);
                RichTextD.Size = new System.Drawing.Size(720, 20);
                // The later placement checks compare control bottoms against this 200. They also
                // require the maximum to exceed 100, which 200 meets, so only the bottom test
                // picks the indent.
                Scorepanel.VerticalScroll.Maximum = 200;

                QuestionBox.Text = "";
                QuestionBox.Text = (string)element.Attribute(AttrNames.Name);
                // Turns the stored "<BR>" markers into real line breaks and drops "<i>" markers,
                // so Lines.Length below counts display lines.
                QuestionBox.Text = QuestionBox.Text.Replace("<BR>", "\r\n").Replace("<i>", "").Replace("<BR>", "\r\n");
                // When the panel is scrolled, the box is placed relative to the scrolled origin,
                // and the scroll is then reset to the top.
                if (Scorepanel.VerticalScroll.Value > 0)
                {
                    QuestionBox.Location = new Point(11, 10 - Scorepanel.VerticalScroll.Value);
                    if (Scorepanel.VerticalScroll.Value > 0)
                    {
                        Scorepanel.VerticalScroll.Value = 0;
                    }
                }
                else
                {
                    QuestionBox.Location = new Point(11, 10);
                }
                // Any ")" after the first character adds four spare lines of height. Three lines
                // containing ")" give 20 × (3 + 4) = 140 pixels; without it they give 60.
                if (QuestionBox.Text.IndexOf(")") > 0)
                {
                    QuestionBox.Size = new System.Drawing.Size(742, 20 * (QuestionBox.Lines.Length + 4));
                }
                else
                {
                    QuestionBox.Size = new System.Drawing.Size(742, 20 * QuestionBox.Lines.Length);
                }
                // Makes the rich text box look like a static label: no scroll bars or border,
                // read-only, and an arrow cursor.
                QuestionBox.ScrollBars = RichTextBoxScrollBars.None;
                QuestionBox.ReadOnly = true;
                QuestionBox.Cursor = Cursors.Arrow;
                QuestionBox.WordWrap = true;
                QuestionBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
                QuestionBox.BackColor = Color.White;
                QuestionBox.ForeColor = Color.Black;

                // Each option box is sized to 20 pixels per line and placed 2 pixels below the box
                // above it, so the four options stack under the question.
                RichTextA.Text = (string)element.Attribute(AttrNames.OptionA);
                RichTextA.Text = RichTextA.Text.Replace("<BR>", "\r\n").Replace("<i>", "").Replace("<BR>", "\r\n");
                RichTextA.Size = new System.Drawing.Size(720, 20 * RichTextA.Lines.Length);
                // Option text sits at x 31, or at x 21 once its bottom would pass the 200 scroll
                // maximum. With the question at top 10 and height 140, the bottom is 152, so
                // option A goes to (31, 152).
                if (QuestionBox.Top + QuestionBox.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RichTextA.Location = new Point(21, QuestionBox.Top + QuestionBox.Height + 2);
                }
                else
                {
                    RichTextA.Location = new Point(31, QuestionBox.Top + QuestionBox.Height + 2);
                }
                RichTextA.BorderStyle = System.Windows.Forms.BorderStyle.None;
                RichTextA.Cursor = Cursors.Arrow;
                // The radio button shares its option's top and sits at x 11, moving to x 2 in the
                // same overflow case that shifts the text left.
                RadioButtonA.Size = new System.Drawing.Size(20, 20);
                if (QuestionBox.Top + QuestionBox.Height + RichTextA.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RadioButtonA.Location = new Point(2, QuestionBox.Top + QuestionBox.Height + 2);
                }
                else
                {
                    RadioButtonA.Location = new Point(11, QuestionBox.Top + QuestionBox.Height + 2);
                }
                RichTextA.BackColor = Color.White;
                RichTextA.ForeColor = Color.Black;
                RadioButtonA.BackColor = Color.White;
                RadioButtonA.ForeColor = Color.Black;

                RichTextB.Text = (string)element.Attribute(AttrNames.OptionB);
                RichTextB.Text = RichTextB.Text.Replace("<BR>", "\r\n").Replace("<i>", "").Replace("<BR>", "\r\n");
                RichTextB.Size = new System.Drawing.Size(720, 20 * RichTextB.Lines.Length);
                // The overflow test adds option B's new height to option A's bottom, because B has
                // been sized but not yet moved.
                if (RichTextA.Top + RichTextA.Height + RichTextB.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RichTextB.Location = new Point(21, RichTextA.Top + RichTextA.Height + 2);
                }
                else
                {
                    RichTextB.Location = new Point(31, RichTextA.Top + RichTextA.Height + 2);
                }
                RichTextB.BorderStyle = System.Windows.Forms.BorderStyle.None;
                RichTextB.Cursor = Cursors.Arrow;
                // This test uses option B's bottom after it has been placed, while the button's y
                // still comes from option A's bottom, matching B's top.
                if (RichTextB.Top + RichTextB.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RadioButtonB.Location = new Point(2, RichTextA.Top + RichTextA.Height + 2);
                }
                else
                {
                    RadioButtonB.Location = new Point(11, RichTextA.Top + RichTextA.Height + 2);
                }
                RadioButtonB.Size = new System.Drawing.Size(20, 20);
                RichTextB.BackColor = Color.White;
                RichTextB.ForeColor = Color.Black;
                RadioButtonB.BackColor = Color.White;
                RadioButtonB.ForeColor = Color.Black;

                RichTextC.Text = (string)element.Attribute(AttrNames.OptionC);
                RichTextC.Text = RichTextC.Text.Replace("<BR>", "\r\n").Replace("<i>", "").Replace("<BR>", "\r\n");
                RichTextC.Size = new System.Drawing.Size(720, 20 * RichTextC.Lines.Length);
                // Option C follows the same size, place and indent steps as option B, stacked
                // under B.
                if (RichTextB.Top + RichTextB.Height + RichTextC.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RichTextC.Location = new Point(21, RichTextB.Top + RichTextB.Height + 2);
                }
                else
                {
                    RichTextC.Location = new Point(31, RichTextB.Top + RichTextB.Height + 2);
                }
                RichTextC.BorderStyle = System.Windows.Forms.BorderStyle.None;
                RichTextC.Cursor = Cursors.Arrow;
                if (RichTextC.Top + RichTextC.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RadioButtonC.Location = new Point(2, RichTextB.Top + RichTextB.Height + 2);
                }
                else
                {
                    RadioButtonC.Location = new Point(11, RichTextB.Top + RichTextB.Height + 2);
                }
                RadioButtonC.Size = new System.Drawing.Size(20, 20);
                RichTextC.BackColor = Color.White;
                RichTextC.ForeColor = Color.Black;
                RadioButtonC.BackColor = Color.White;
                RadioButtonC.ForeColor = Color.Black;

                RichTextD.Text = (string)element.Attribute(AttrNames.OptionD);
                RichTextD.Text = RichTextD.Text.Replace("<BR>", "\r\n").Replace("<i>", "").Replace("<BR>", "\r\n");
                RichTextD.Size = new System.Drawing.Size(720, 20 * RichTextD.Lines.Length);
                // Option D repeats the pattern under C, completing the four-option column.
                if (RichTextC.Top + RichTextC.Height + RichTextD.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RichTextD.Location = new Point(21, RichTextC.Top + RichTextC.Height + 2);
                }
                else
                {
                    RichTextD.Location = new Point(31, RichTextC.Top + RichTextC.Height + 2);
                }
                RichTextD.BorderStyle = System.Windows.Forms.BorderStyle.None;
                RichTextD.Cursor = Cursors.Arrow;
                if (RichTextD.Top + RichTextD.Height + 2 > Scorepanel.VerticalScroll.Maximum && Scorepanel.VerticalScroll.Maximum > 100)
                {
                    RadioButtonD.Location = new Point(2, RichTextC.Top + RichTextC.Height + 2);
                }
                else
                {
                    RadioButtonD.Location = new Point(11, RichTextC.Top + RichTextC.Height + 2);
                }
                RadioButtonD.Size = new System.Drawing.Size(20, 20);
                RichTextD.BackColor = Color.White;
                RichTextD.ForeColor = Color.Black;
                RadioButtonD.BackColor = Color.White;
                RadioButtonD.ForeColor = Color.Black;

                // Builds the base caption by putting the element's score name between two fixed
                // AttrNames parts.
                StrAtrTemp = AttrNames.CHVsTemplateID + (string)element.Attribute(AttrNames.CHScoreName) + AttrNames.CHNameID;
                // An empty entry shows the plain caption. A matching entry shows the prompt to click for the answer
                // explanation. Any other entry is appended in brackets.
                if (object.Equals(PublicCls.CHScoreID[ChooseTempID], ""))
                {
                    Label5.Text = StrAtrTemp;
                }
                else if (object.Equals((string)element.Attribute(AttrNames.CHScoreName), PublicCls.CHScoreID[ChooseTempID]))
                {
                    Label5.Text = "--(点击可以查看回答解析)";
                }
                else
                {
                    Label5.Text = StrAtrTemp + "--(" + PublicCls.CHScoreID[ChooseTempID] + ")";
                }
                // Copies the element's Answer attribute into the answer box, so after the loop it
                // holds the last match's answer.
                RichTextBoxAns.Text = (string)element.Attribute(AttrNames.Answer);
            }
        }
    }
}
