/*
 * Handles a click on a numbered question tile: it highlights the tile, returns its previously
 * selected tile to a colour that shows whether that question has a stored answer, and loads the
 * chosen question. The current question number DQT_int and the total ZTS_int are shared with the
 * rest of the form, and the total is parsed back out of LabelCount's text on every click. The
 * question text, answer and analysis come from the XML elements under chapterChooseQueRoot, and
 * the option images come from the stored answer in PublicCls.Answers_Stud, whose index is the
 * question number minus one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValviLor {
    public partial class FrmSynLear : Form {

        /// <summary>
        /// Keeps the JIT from inlining this click handler into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Labelclick(object sender, EventArgs e) {
            uint tileNumber;
            Label label = (Label)sender;
            {
                // Label text must be an unsigned integer of at least 1. A text of 0 makes
                // tileNumber - 1u wrap to uint.MaxValue, and Convert.ToInt32 below throws
                // OverflowException.
                tileNumber = Convert.ToUInt32(label.Text.ToString());
                // The highlight is applied before the early return below, so clicking the tile
                // that is already current only repaints it.
                label.ForeColor = Color.White;
                label.BackColor = Color.DodgerBlue;
                // A click on the current question stops here, so the panels, buttons and loaded
                // text stay as they are.
                if (tileNumber == DQT_int) {
                    return;
                }
                // These are hidden so the newly chosen question opens without its answer and
                // analysis showing.
                TextBoxAnswer.Visible = false;
                RichAnalysis.Visible = false;
                label11.Visible = false;
                label10.Visible = false;

                string countText = LabelCount.Text.Trim();
                int sepIndex = countText.IndexOf(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12210));
                // The total is the text after the first separator, minus the final character. If
                // the separator is missing, IndexOf gives -1 and the whole text except its last
                // character is parsed.
                ZTS_int = Convert.ToInt32(countText.Substring(sepIndex + 1, countText.Length - sepIndex - 2));

                // The DQT_int != 0 test keeps the index at DQT_int - 1 from becoming -1 before any
                // question has been loaded.
                if (DQT_int <= ZTS_int && DQT_int != 0) {
                    // The old tile goes back to black text, on white when that question has no
                    // stored answer and on light green when it has one.
                    this.LabelTopic[DQT_int - 1].ForeColor = Color.Black;
                    if (PublicCls.Answers_Stud[DQT_int - 1] == null) {
                        this.LabelTopic[DQT_int - 1].BackColor = Color.White;
                    } else {
                        this.LabelTopic[DQT_int - 1].BackColor = Color.LightGreen;
                    }
                }

                // DQT_int is held at tileNumber - 1 here and incremented below, so it ends equal to
                // tileNumber whenever tileNumber <= ZTS_int.
                DQT_int = Convert.ToInt32(tileNumber - 1u);
                // tileNumber > DQT_int always holds here, so this only tests for a question before the
                // last. The checks that follow can override it.
                if (tileNumber > DQT_int && tileNumber < ZTS_int) {
                    this.button8.Enabled = true;
                    this.button9.Enabled = true;
                }

                // Tile 1 gives DQT_int 0, which turns button8 on and button9 off. It overrides the
                // settings just made above.
                if (DQT_int == 0) {
                    this.button8.Enabled = true;
                    this.button9.Enabled = false;
                } else {
                    this.button9.Enabled = true;
                }

                // This only matches when tileNumber is one past the total. In that case no question is
                // loaded.
                if (DQT_int == ZTS_int) {
                    this.button8.Enabled = false;
                    this.button9.Enabled = true;
                }

                // Worked example with a total of 10: tile 3 sets DQT_int to 2, which turns both
                // buttons on, and the increment here makes it 3. Tile 10 sets DQT_int to 9, which
                // is then raised to 10, and the check at the end turns button8 off.
                if (DQT_int < ZTS_int) {
                    DQT_int++;
                    // LabelCount is rebuilt from the new index and the total, in the text that the
                    // parse above reads back on the next click.
                    LabelCount.Text = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12216) + DQT_int.ToString()
                        + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12222) + ZTS_int.ToString()
                        + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(2430);
                    // The box is cleared first, so if no node matches, the question text stays
                    // empty while the answer, analysis and button6 keep their earlier values.
                    this.QuestionBox.Text = "";
                        // The explicit int casts throw if a matching node lacks any of the three
                        // sort elements. When several nodes match, the loop below leaves the last
                        // one's values in the controls.
                        var questions = from node in chapterChooseQueRoot.Elements()
                                where IsCurrentQuestion(node)
                                orderby (int)node.Element("DT_TEXTBOOK_ID") ascending,
                                        (int)node.Element("PU_GRADE") ascending,
                                        (int)node.Element("PU_UNIT") ascending
                                select node;
                    foreach (var question in questions) {
                        QuestionBox.Text = question.Element(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12232)).Value;
                        // The same replacement is run both before and after the middle removal, so
                        // any occurrences that the removal exposes are replaced as well.
                        QuestionBox.Text = QuestionBox.Text
                            .Replace(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12262), e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12290))
                            .Replace(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12306), "")
                            .Replace(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12262), e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12290));
                        // The answer box is filled here, but it stays hidden until something else
                        // shows it.
                        TextBoxAnswer.Text = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12328)
                            + question.Element(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12340)).Value;
                        RichAnalysis.Text = question.Element(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12370)).Value;
                        RichAnalysis.Text = RichAnalysis.Text
                            .Replace(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12262), e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12290))
                            .Replace(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12306), "")
                            .Replace(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12262), e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12290));
                        // button6 gets one of two captions, depending on whether this element's
                        // value equals the given string.
                        if (question.Element(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12390)).Value == e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12416)) {
                            button6.Text = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12428);
                        } else {
                            button6.Text = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12440);
                        }
                    }

                    // DQT_int has already been incremented, so DQT_int - 1 is the stored-answer
                    // slot of the question just loaded.
                    if (PublicCls.Answers_Stud[DQT_int - 1] != null) {
                        string strAns = PublicCls.Answers_Stud[DQT_int - 1];

                        // Each branch gives the chosen option's radio button and picture box the
                        // marked image, and gives the other three their plain images. A stored
                        // value that matches none of the four leaves every image as it was.
                        if (strAns == e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12452)) {
                            this.RadioButtonA.Image = global::ValviLor.Properties.Resources.QuestionAin;
                            this.RadioButtonB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                            this.RadioButtonC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                            this.RadioButtonD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                            this.pictureBoxA.Image = global::ValviLor.Properties.Resources.QuestionAin;
                            this.pictureBoxB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                            this.pictureBoxC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                            this.pictureBoxD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                        } else if (strAns == e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12458)) {
                            this.RadioButtonB.Image = global::ValviLor.Properties.Resources.QuestionBin;
                            this.RadioButtonA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                            this.RadioButtonC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                            this.RadioButtonD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                            this.pictureBoxA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                            this.pictureBoxB.Image = global::ValviLor.Properties.Resources.QuestionBin;
                            this.pictureBoxC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                            this.pictureBoxD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                        } else if (strAns == e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12464)) {
                            this.RadioButtonC.Image = global::ValviLor.Properties.Resources.QuestionCin;
                            this.RadioButtonA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                            this.RadioButtonB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                            this.RadioButtonD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                            this.pictureBoxA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                            this.pictureBoxB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                            this.pictureBoxC.Image = global::ValviLor.Properties.Resources.QuestionCin;
                            this.pictureBoxD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                        } else if (strAns == e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(12470)) {
                            this.RadioButtonD.Image = global::ValviLor.Properties.Resources.QuestionDin;
                            this.RadioButtonA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                            this.RadioButtonB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                            this.RadioButtonC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                            this.pictureBoxA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                            this.pictureBoxB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                            this.pictureBoxC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                            this.pictureBoxD.Image = global::ValviLor.Properties.Resources.QuestionDin;
                        }
                    } else {
                        // With no stored answer, all eight images are set to their plain forms, so
                        // the marking from the previous question does not carry over.
                        this.RadioButtonA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                        this.RadioButtonB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                        this.RadioButtonC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                        this.RadioButtonD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                        this.pictureBoxA.Image = global::ValviLor.Properties.Resources.RadioButtonA;
                        this.pictureBoxB.Image = global::ValviLor.Properties.Resources.RadioButtonB;
                        this.pictureBoxC.Image = global::ValviLor.Properties.Resources.RadioButtonC;
                        this.pictureBoxD.Image = global::ValviLor.Properties.Resources.RadioButtonD;
                    }
                    // The question box is set to this fixed height each time a question is loaded.
                    this.QuestionBox.Height = 387;
                }

                // Reaching the last question turns button8 off after all the earlier button
                // settings have been made.
                if (DQT_int == ZTS_int) {
                    this.button8.Enabled = false;
                }
                // groupBox3 is hidden on every click that changes the question, whether or not a
                // question was loaded.
                this.groupBox3.Visible = false;
            }
        }
    }
}
