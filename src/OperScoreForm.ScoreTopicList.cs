/*
 * Scores the operation-question points of one category and shows the result on the form. Matching
 * elements from scorePointFileRoot are passed one at a time to the pMainForm scorer for that
 * category, which adds to total_score by reference. After each point the category's cell in
 * ResultlistView and labScore show 0.6 times the running total, and label1 finally shows the
 * overall figure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class OperScoreForm : Form
    {
		/// <summary>
		/// The index picks both the scorer and the list row: 0 and 2 use ScoreCptCode, 1 uses
		/// ScoreFillResultNew, and 3 uses ScoreGame.
		/// </summary>
		private void ScoreTopicList(int index)
		{
		
			int total_score = 0;
			bool earlierPointLost = false;
			
			OperScoreForm.TopicFilter filter = new OperScoreForm.TopicFilter();
			ScoreTemp = 0;
			filter.index = index;
			// Row key for CItem: index 0 maps to "1", 1 to "2", 2 to "3" and 3 to "0"; any other
			// index keeps "0".
			string columnsName = "0";
			switch (filter.index)
			{
				case 0:
					columnsName = "1";
					break;
				case 1:
					columnsName = "2";
					break;
				case 2:
					columnsName = "3";
					break;
				case 3:
					columnsName = "0";
					break;
			}
			// total_score is still zero here, so these branches either write 0 to the cell and
			// label or, in the UKETemp case, add nothing to the label.
			if (PublicCls.Bool_XZZT)
			{
				if (PublicCls.UKETemp)
				{
                    
                    labScore.Text = (labScore.Text.ToInt() + (total_score * 0.6)).ToString();
				}
				else
				{
                    ResultlistView.Items[CItem(columnsName)].SubItems[2].Text = ((total_score * 0.6)).ToString();
                    labScore.Text = ((total_score * 0.6)).ToString(); ;
				}
				
			}
			else
			{ 
                ResultlistView.Items[CItem(columnsName)].SubItems[2].Text = ((total_score * 0.6)).ToString();
                labScore.Text = ((total_score * 0.6)).ToString(); ;
            }

			IEnumerable<XElement> scorePoints = scorePointFileRoot.Elements().Where(filter.IsMatch);
			// The label as this category starts, so each point is added to it once.
			string labStart = labScore.Text;
			
			foreach (XElement scorePoint in scorePoints)
			{
				string qcode = scorePoint.Attribute("qcode").Value;
				string text = "";
				string content = "";
				string model = scorePoint.Attribute("model").Value;
				string user_answer = "";
				string stdanswer = scorePoint.Attribute("answer").Value;
				int scoringpoints = PubCls.StrToInt(scorePoint.Attribute("scoringpoints").Value);
				string correctoption = scorePoint.Attribute("correctoption").Value;
				if (filter.index == 1)
				{
					text = scorePoint.Attribute("param1").Value;
					// The characters > < = ! and @ are stripped from param1 before it is passed to
					// ScoreFillResultNew.
					text = text.Replace(">", "").Replace("<", "").Replace("=", "").Replace("!", "").Replace("@", "");
					content = richTextBox1.Text;
				}
				// For any other subject code, user_answer stays an empty string.
				if (PublicCls.SubjCode == "2")
				{
					user_answer = scorePoint.Attribute("useranswer").Value;
				}
				if (PublicCls.SubjCode == "3" || PublicCls.SubjCode == "5")
				{
					user_answer = scorePoint.Attribute("useranswer").Value;
				}
				bool missed = true;

				if (filter.index == 0)
				{
					// missed is the negation of the scorer's result, so the block below runs when
					// the scorer returns false.
					missed = !pMainForm.ScoreCptCode(qcode, scoringpoints, user_answer, stdanswer, ref total_score);
				}
				else if (filter.index == 1)
				{
					missed = !pMainForm.ScoreFillResultNew(qcode, text, scoringpoints, user_answer, stdanswer, ref total_score, content);
				}
				else if (filter.index == 2)
				{
					missed = !pMainForm.ScoreCptCode(qcode, scoringpoints, user_answer, stdanswer, ref total_score);
				}
				else if (filter.index == 3)
				{
					missed = !pMainForm.ScoreGame(qcode, scoringpoints, user_answer, stdanswer, ref total_score);
				}
				if (missed)
				{
					content = richTextBox1.Text;
					// Only points worth more than PubCXSJScore take part in the delete handling
					// below.
					if (PublicCls.PubCXSJScore < scoringpoints)
					{
						// Without Bool_XZZT this holds only once an earlier qualifying point has
						// been missed in this call, so the first such miss never reaches
						// DeleteOperSocreMinInfo.
						if (PublicCls.Bool_XZZT ? PublicCls.UKETemp : earlierPointLost)
						{
							DeleteScoreInfo deleteScoreInfo = new DeleteScoreInfo();
							deleteScoreInfo.p_stuNo = PublicCls.StuNO;
							deleteScoreInfo.p_examNO = PublicCls.TestID;
							deleteScoreInfo.p_qCode = qcode;
							deleteScoreInfo.p_point = Convert.ToString(scoringpoints);
							deleteScoreInfo.p_modelCode = model;
							deleteScoreInfo.p_useranswer = user_answer;
							deleteScoreInfo.p_stdanswer = stdanswer;
							deleteScoreInfo.p_remark = content;
							if (!PublicCls.Bool_XZZT)
							{
								pMainForm.DeleteOperSocreMinInfo(deleteScoreInfo);
							}
						}
						// Set only after the check above, which is why it affects only later
						// points.
						earlierPointLost = true;
					}
				}

				// With UKETemp the scaled total is added to the label text saved before the loop,
				// so points are not counted twice; for example, a start of 10 and total_score 5
				// give 13.
				if (PublicCls.UKETemp)
                {
                    labScore.Text = (labStart.ToInt() + (total_score * 0.6)).ToString();
                    ResultlistView.Items[CItem(columnsName)].SubItems[2].Text = ((total_score * 0.6)).ToString();
                }
                else
                {
                    labScore.Text = (total_score * 0.6).ToString();
                    ResultlistView.Items[CItem(columnsName)].SubItems[2].Text = ((total_score * 0.6)).ToString();
                }
            }
            // ScoreTemp is reset to zero at the start of this method and is added to the label's
            // value.
            label1.Text = "试卷统分总分：" + (labScore.Text.ToInt() + ScoreTemp).ToString();
        }
    }
}
