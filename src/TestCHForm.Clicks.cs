/*
 * Event handlers that move back through positions and record letter choices A to D.
 * PublicCls.CHScoreID, indexed by ChooseTempID, holds the choice for each position, and an empty
 * string means nothing has been chosen yet. Stepping back reads that entry and restores the radio
 * buttons from it. The letter handlers write to that entry, then set Label5 by comparing the
 * letter with the character taken from StrAtrTemp. PublicCls.BoolMNLXNCRE and CheckBoxTZ decide
 * whether RichTextBoxAns and Label5 are visible.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ValviLor
{
    public partial class TestCHForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Moves back one position only while ChooseTempID is above zero. At zero the only thing
        /// that happens is the SYTSelectde call at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChooseSYTPic_Click(object sender, EventArgs e)
        {
            if (ChooseTempID > 0)
            {
                ChooseTempID--;
                // label12 shows the position counting from 1. For example, ChooseTempID 3 becomes
                // 2 and the label shows "3".
                label12.Text = (ChooseTempID + 1).ToString();

                // An EndInt of 5 selects JZTMFunErrQue, and any other value selects JZTMFun.
                // Either call runs before the stored choice is read below.
                if (PublicCls.EndInt == 5)
                    JZTMFunErrQue();
                else
                    JZTMFun();

                // An empty entry clears all four radio buttons and hides the answer box and
                // Label5.
                if (string.Compare(PublicCls.CHScoreID[ChooseTempID], "") == 0)
                {
                    RadioButtonA.Checked = false;
                    RadioButtonB.Checked = false;
                    RadioButtonC.Checked = false;
                    RadioButtonD.Checked = false;
                    RichTextBoxAns.Visible = false;
                    Label5.Visible = false;
                }
                else
                {
                    // Exactly one of the four buttons is checked for A, B, C or D. Any other
                    // non-empty value leaves the buttons as they were.
                    if (string.Compare(PublicCls.CHScoreID[ChooseTempID], "A") == 0)
                    {
                        RadioButtonA.Checked = true;
                        RadioButtonB.Checked = false;
                        RadioButtonC.Checked = false;
                        RadioButtonD.Checked = false;
                    }
                    else if (string.Compare(PublicCls.CHScoreID[ChooseTempID], "B") == 0)
                    {
                        RadioButtonB.Checked = true;
                        RadioButtonA.Checked = false;
                        RadioButtonC.Checked = false;
                        RadioButtonD.Checked = false;
                    }
                    else if (string.Compare(PublicCls.CHScoreID[ChooseTempID], "C") == 0)
                    {
                        RadioButtonC.Checked = true;
                        RadioButtonA.Checked = false;
                        RadioButtonB.Checked = false;
                        RadioButtonD.Checked = false;
                    }
                    else if (string.Compare(PublicCls.CHScoreID[ChooseTempID], "D") == 0)
                    {
                        RadioButtonD.Checked = true;
                        RadioButtonA.Checked = false;
                        RadioButtonB.Checked = false;
                        RadioButtonC.Checked = false;
                    }

                    // The answer box and Label5 are shown only when neither BoolMNLXNCRE nor
                    // CheckBoxTZ is set.
                    if (PublicCls.BoolMNLXNCRE)
                    {
                        RichTextBoxAns.Visible = false;
                        Label5.Visible = false;
                    }
                    else if (CheckBoxTZ.Checked)
                    {
                        RichTextBoxAns.Visible = false;
                        Label5.Visible = false;
                    }
                    else
                    {
                        RichTextBoxAns.Visible = true;
                        Label5.Visible = true;
                    }
                }
            }

            // This call runs on every click, including when ChooseTempID was already zero.
            SYTSelectde();
        }

        /// <summary>
        /// Stores "A" at the current position, then checks and focuses the matching button. The B,
        /// C and D handlers below follow the same pattern with their own letters and messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextA_Click(object sender, EventArgs e)
        {
            PublicCls.CHScoreID[ChooseTempID] = "A";
            RadioButtonA.Checked = true;
            RadioButtonA.Focus();

            if (!CheckBoxTZ.Checked)
            {
                // The compared character sits at index Length-2 of the trimmed StrAtrTemp. For
                // example, "abcD." gives index 3, which is "D". A trimmed length under 2 makes
                // Substring throw ArgumentOutOfRangeException. A match sets a fixed message, and a
                // mismatch sets StrAtrTemp followed by a suffix.
                if (StrAtrTemp.ToString().Trim().Substring(StrAtrTemp.Trim().Length - 2, 1) == "A")
                    Label5.Text = "转为绿色";
                else
                    Label5.Text = StrAtrTemp + "水波纹";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextB_Click(object sender, EventArgs e)
        {
            PublicCls.CHScoreID[ChooseTempID] = "B";
            RadioButtonB.Checked = true;
            RadioButtonB.Focus();

            // While CheckBoxTZ is checked, Label5 keeps its previous text.
            if (!CheckBoxTZ.Checked)
            {
                if (StrAtrTemp.ToString().Trim().Substring(StrAtrTemp.Trim().Length - 2, 1) == "B")
                    Label5.Text = "转为黄色";
                else
                    Label5.Text = StrAtrTemp + "转为青色";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextD_Click(object sender, EventArgs e)
        {
            PublicCls.CHScoreID[ChooseTempID] = "D";
            RadioButtonD.Checked = true;
            RadioButtonD.Focus();

            if (!CheckBoxTZ.Checked)
            {
                if (StrAtrTemp.ToString().Trim().Substring(StrAtrTemp.Trim().Length - 2, 1) == "D")
                    Label5.Text = "转为黄色";
                else
                    Label5.Text = StrAtrTemp + "转为红色";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextC_Click(object sender, EventArgs e)
        {
            PublicCls.CHScoreID[ChooseTempID] = "C";
            RadioButtonC.Checked = true;
            RadioButtonC.Focus();

            if (!CheckBoxTZ.Checked)
            {
                if (StrAtrTemp.ToString().Trim().Substring(StrAtrTemp.Trim().Length - 2, 1) == "C")
                    Label5.Text = "转为黄色";
                else
                    Label5.Text = StrAtrTemp + "转出去";
            }
        }

        /// <summary>
        /// Unlike RichTextB_Click, this handler sets Label5 whether or not CheckBoxTZ is checked,
        /// and it also sets the visibility of the answer box and Label5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RadioButtonB_Click(object sender, EventArgs e)
        {
            PublicCls.CHScoreID[ChooseTempID] = "B";

            if (StrAtrTemp.ToString().Trim().Substring(StrAtrTemp.Trim().Length - 2, 1) == "B")
                Label5.Text = "转为黄色";
            else
                Label5.Text = StrAtrTemp + "转为青色";

            // BoolMNLXNCRE takes precedence and hides both controls whatever CheckBoxTZ holds.
            if (PublicCls.BoolMNLXNCRE)
            {
                RichTextBoxAns.Visible = false;
                Label5.Visible = false;
            }
            else if (!CheckBoxTZ.Checked)
            {
                RichTextBoxAns.Visible = true;
                Label5.Visible = true;
            }
            else
            {
                // Reached only when CheckBoxTZ is checked. The same sender and arguments are
                // passed on, and the checks below re-read CHScoreID at whatever ChooseTempID holds
                // after the call.
                ChooseXYTPic_Click(sender, e);

                // The final branch shows the controls only if CheckBoxTZ is no longer checked
                // after the call above.
                if (string.Compare(PublicCls.CHScoreID[ChooseTempID], "") == 0)
                {
                    RichTextBoxAns.Visible = false;
                    Label5.Visible = false;
                }
                else if (CheckBoxTZ.Checked)
                {
                    RichTextBoxAns.Visible = false;
                    Label5.Visible = false;
                }
                else
                {
                    RichTextBoxAns.Visible = true;
                    Label5.Visible = true;
                }
            }
        }
    }
}
