/*
 * Moves a quiz form to the next question when button8 is clicked. The current position and the
 * total are read from LabelCount's text, and DQT_int and ZTS_int hold copies of them. The topic
 * label of the question being left goes back to white, with green text if PublicCls.Answers_Stud
 * holds an answer for it and black if not, and the next topic label is highlighted red. The
 * question, answer and analysis come from the elements of chapterChooseQueRoot whose mark is 2,
 * taken in a fixed order, and the A–D option images follow the stored answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ValviLor {
	public partial class FrmSynLear : Form {
		/// <summary>
		/// One label per question; position n uses index n - 1.
		/// </summary>
		public Label[] LabelTopic;
		/// <summary>
		/// Current question position, starting at 1; 0 means no question is shown yet.
		/// </summary>
		int DQT_int;

		/// <summary>
		/// Question total, parsed from the text after 共 in LabelCount.
		/// </summary>
		int ZTS_int;
		private Button button6;
		private RichTextBox QuestionBox;
		private RichTextBox RichAnalysis;
		private GroupBox groupBox3;
		private PictureBox pictureBoxA;
		private PictureBox pictureBoxD;
		private PictureBox pictureBoxC;
		private PictureBox pictureBoxB;
		private PictureBox RadioButtonD;
		private PictureBox RadioButtonC;
		private PictureBox RadioButtonB;
		private PictureBox RadioButtonA;
		private TextBox TextBoxAnswer;
		private Label label11;
		private Label label10;
		private Button button9;
		private Button button8;
		private Label LabelCount;

		private void button8_Click(object sender, EventArgs e) {
			// The answer and analysis start hidden for each newly shown question.
			TextBoxAnswer.Visible = false;
			RichAnalysis.Visible = false;
			label11.Visible = false;
			label10.Visible = false;

			// The total is the text between 共 and the last character: "第3题 共10题" has 8 characters
			// with 共 at index 4, so the substring starts at 5 with length 8 - 4 - 2 = 2, giving
			// "10". If the field has reached that total it becomes 1, so the first topic label is
			// the one restored below.
			if (DQT_int >= Convert.ToInt32(LabelCount.Text.Substring(LabelCount.Text.IndexOf("共") + 1, LabelCount.Text.Length - LabelCount.Text.IndexOf("共") - 2))) {
				DQT_int = 1;
			}

			// This restores the label of the question being left; at position 0 there is none.
			if (DQT_int != 0) {
				LabelTopic[DQT_int - 1].BackColor = System.Drawing.Color.White;
				if (PublicCls.Answers_Stud[DQT_int - 1] == null) {
					LabelTopic[DQT_int - 1].ForeColor = System.Drawing.Color.Black;
				}
				else {
					LabelTopic[DQT_int - 1].ForeColor = System.Drawing.Color.Green;
				}
			}

			// The label text, not the field, is the source of the position: "第3题 共10题" gives 3
			// here, and the line below gives 10. A bare "共10题" has no position yet, so it gives 0.
			DQT_int = LabelCount.Text.StartsWith("第") ? Convert.ToInt32(LabelCount.Text.Substring(1, LabelCount.Text.IndexOf("题") - 1)) : 0;
			ZTS_int = Convert.ToInt32(LabelCount.Text.Substring(LabelCount.Text.IndexOf("共") + 1, LabelCount.Text.Length - LabelCount.Text.IndexOf("共") - 2));

			// At the last position nothing new is loaded, but the button and group box updates
			// below still run.
			if (DQT_int < ZTS_int) {

				DQT_int++;
				LabelCount.Text = "第" + DQT_int.ToString() + "题 共" + ZTS_int.ToString() + "题";

				LabelTopic[DQT_int - 1].BackColor = System.Drawing.Color.Red;
				LabelTopic[DQT_int - 1].ForeColor = System.Drawing.Color.White;

				// It is cleared first so that it stays empty when no marked item exists at this
				// position.
				QuestionBox.Text = "";

				// Items with mark 2 are sorted by book_units, then book_num, then topic, each
				// compared as an integer. The position counts into this order.
				IEnumerable<System.Xml.Linq.XElement> markedItems = chapterChooseQueRoot.Elements().Where(p =>
					 p.Element("mark").Value == "2").OrderBy(p => Convert.ToInt32(p.Element("book_units").Value)).ThenBy(p => Convert.ToInt32(p.Element("book_num").Value)).ThenBy(p => Convert.ToInt32(p.Element("topic").Value));

				// Only the item at the current position is shown.
				foreach (System.Xml.Linq.XElement item in markedItems.Skip(DQT_int - 1).Take(1)) {

					QuestionBox.Text = item.Element("peculiarityReserveMemo").Value;
					// Each run of four CRLF pairs becomes one CRLF, and each run of four LFs is
					// removed.
					QuestionBox.Text = QuestionBox.Text.Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\n\n\n\n", "").Replace("\r\n\r\n\r\n\r\n", "\r\n");

					TextBoxAnswer.Text = "把括号里的单词变成正确形式：" + item.Element("peculiarityReserveRevert").Value;

					RichAnalysis.Text = item.Element("keyIdeaSentence").Value;
					RichAnalysis.Text = RichAnalysis.Text.Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\n\n\n\n", "").Replace("\r\n\r\n\r\n\r\n", "\r\n");

					// The peculiarityReserve value decides which of the two PublicCls strings
					// becomes button6's text.
					if (item.Element("peculiarityReserve").Value == "<") {
						button6.Text = PublicCls.chapterChangeCcultivateContinueWright;
					}
					else {
						button6.Text = PublicCls.keepReduceRightPart;
					}
				}


				// The option images mirror the stored answer. Null shows all four unselected, a
				// letter from A to D shows that one selected, and any other value leaves the
				// images as they were.
				if (PublicCls.Answers_Stud[DQT_int - 1] == null) {
					RadioButtonA.Image = Properties.Resources.RadioA;
					RadioButtonB.Image = Properties.Resources.RadioB;
					RadioButtonC.Image = Properties.Resources.RadioC;
					RadioButtonD.Image = Properties.Resources.RadioD;

					pictureBoxA.Image = Properties.Resources.RadioA;
					pictureBoxB.Image = Properties.Resources.RadioB;
					pictureBoxC.Image = Properties.Resources.RadioC;
					pictureBoxD.Image = Properties.Resources.RadioD;
				}
				else {
					string Answer = PublicCls.Answers_Stud[DQT_int - 1];
					if (Answer == "A") {
						RadioButtonA.Image = Properties.Resources.RadioASelected;
						RadioButtonB.Image = Properties.Resources.RadioB;
						RadioButtonC.Image = Properties.Resources.RadioC;
						RadioButtonD.Image = Properties.Resources.RadioD;

						pictureBoxA.Image = Properties.Resources.RadioASelected;
						pictureBoxB.Image = Properties.Resources.RadioB;
						pictureBoxC.Image = Properties.Resources.RadioC;
						pictureBoxD.Image = Properties.Resources.RadioD;
					}
					else if (Answer == "B") {
						RadioButtonB.Image = Properties.Resources.RadioBSelected;
						RadioButtonA.Image = Properties.Resources.RadioA;
						RadioButtonC.Image = Properties.Resources.RadioC;
						RadioButtonD.Image = Properties.Resources.RadioD;

						pictureBoxA.Image = Properties.Resources.RadioA;
						pictureBoxB.Image = Properties.Resources.RadioBSelected;
						pictureBoxC.Image = Properties.Resources.RadioC;
						pictureBoxD.Image = Properties.Resources.RadioD;
					}
					else if (Answer == "C") {
						RadioButtonC.Image = Properties.Resources.RadioCSelected;
						RadioButtonA.Image = Properties.Resources.RadioA;
						RadioButtonB.Image = Properties.Resources.RadioB;
						RadioButtonD.Image = Properties.Resources.RadioD;

						pictureBoxA.Image = Properties.Resources.RadioA;
						pictureBoxB.Image = Properties.Resources.RadioB;
						pictureBoxC.Image = Properties.Resources.RadioCSelected;
						pictureBoxD.Image = Properties.Resources.RadioD;
					}
					else if (Answer == "D") {
						RadioButtonD.Image = Properties.Resources.RadioDSelected;
						RadioButtonA.Image = Properties.Resources.RadioA;
						RadioButtonB.Image = Properties.Resources.RadioB;
						RadioButtonC.Image = Properties.Resources.RadioC;

						pictureBoxA.Image = Properties.Resources.RadioA;
						pictureBoxB.Image = Properties.Resources.RadioB;
						pictureBoxC.Image = Properties.Resources.RadioC;
						pictureBoxD.Image = Properties.Resources.RadioDSelected;
					}
				}

				QuestionBox.Height = 382;
			}

			button9.Visible = true;

			// At the last question button8 is hidden, so it cannot move past the total.
			if (DQT_int == ZTS_int) {
				button8.Visible = false;
			}

			groupBox3.Visible = false;
		}
	}
}
