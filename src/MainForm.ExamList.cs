/*
 * Fills the exam-choice list view from XML files, prepares per-subject score state, hashes a value
 * with MD5 and rescales controls on resize. showExamList first calls addItemToList, which refills
 * examNumberList and examTitleList from either the real or the simulation list file. For each
 * entry it then looks up a matching element in the practice file and appends its stored values as
 * extra columns, including a grade text from showText. setParameters resets static score state on
 * PublicCls and sets the dialog result. MainForm_SizeChanged scales fixed positions from a
 * 1280x720 layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Security.Cryptography;

namespace ValviLor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Converts source to a string, takes its Encoding.Default bytes and hashes them with MD5.
        /// Each of the 16 hash bytes is formatted with a StringTable format string and appended in
        /// order. Encoding.Default follows the system code page, so non-ASCII text can hash
        /// differently on differently configured machines.
        /// </summary>
        static private string getMD5Hash(object source)
        {
            string result;
            MD5 mD = new MD5CryptoServiceProvider();
            byte[] array = mD.ComputeHash(Encoding.Default.GetBytes(Convert.ToString(source)));
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < array.Length; i++)
            {
                stringBuilder.Append(array[i].ToString(StringTable.Get(8386)));
            }
            result = stringBuilder.ToString();
            return result;
        }

        private void showExamList()
        {
            XDocument xDocument = XDocument.Load(PublicCls.practiceFilePath + PublicCls.practiceFileName);
            XElement root = xDocument.Element(XName.Get(StringTable.Get(17908)));
            // Must run before count is read, since it rebuilds both lists; row i corresponds to
            // examNumberList[i] and examTitleList[i].
            addItemToList(isSimulation);
            int count = examNumberList.Count;
            lv_examChoose.Items.Clear();
            for (int i = 0; i < count; i++)
            {
                // The first column is the 1-based row position, not the exam number: the third row
                // shows 3 whatever its exam number is.
                lv_examChoose.Items.Add((i + 1).ToString());
                this.lv_examChoose.Items[i].SubItems.Add(examTitleList[i]);
                // The element name is a prefix joined to the exam number. When no such element
                // exists, the row keeps only its number and title columns.
                XElement practice = root.Element(XName.Get(StringTable.Get(17958) + examNumberList[i]));
                if (practice != null)
                {
                    // Columns are appended only for elements that exist, so if this one is absent
                    // the score shifts into the third column.
                    if (practice.Element(StringTable.Get(1032)) != null)
                    {
                        this.lv_examChoose.Items[i].SubItems.Add(practice.Element(StringTable.Get(1032)).Value);
                    }
                    if (practice.Element(StringTable.Get(15470)) != null)
                    {
                        string text = practice.Element(StringTable.Get(15470)).Value;
                        this.lv_examChoose.Items[i].SubItems.Add(text);
                        this.showText(i, text);
                    }
                }
                // When the flag is false, rows from the fourth onward (index 3 and up) get a
                // suffix on their title and are greyed out.
                if (!PublicCls.XTTRJZC && i >= 3)
                {
                    this.lv_examChoose.Items[i].SubItems[1].Text = this.lv_examChoose.Items[i].SubItems[1].Text + StringTable.Get(22912);
                    this.lv_examChoose.Items[i].ForeColor = Color.Gray;
                }
            }
        }

        private void showText(int index, string score)
        {
            string text = string.Empty;
            // The score is parsed with the current culture and truncated toward zero after
            // dividing by ten: 87.5 gives 8, 100 gives 10, -5 gives 0. Values of 110 or more match
            // no case, so an empty column is still added. Text that is not a number throws
            // FormatException.
            int tens = (int)(double.Parse(score) / 10.0);
            switch (tens)
            {
                case 0:
                    text = StringTable.Get(22926);
                    break;
                case 1:
                    text = StringTable.Get(22958);
                    break;
                case 2:
                    text = StringTable.Get(22988);
                    break;
                case 3:
                    text = StringTable.Get(23012);
                    break;
                case 4:
                    text = StringTable.Get(23034);
                    break;
                case 5:
                    text = StringTable.Get(18174);
                    break;
                case 6:
                    text = StringTable.Get(23066);
                    break;
                case 7:
                    text = StringTable.Get(23098);
                    break;
                case 8:
                    text = StringTable.Get(23138);
                    break;
                case 9:
                    text = StringTable.Get(23170);
                    break;
                case 10:
                    text = StringTable.Get(23190);
                    break;
            }
            this.lv_examChoose.Items[index].SubItems.Add(text);
        }

        private void setParameters()
        {
            PublicCls.BoolBCTCTemp = false;
            // On a modally shown form, assigning DialogResult closes the form once this handler
            // returns.
            base.DialogResult = DialogResult.OK;
            if (PublicCls.SubjCode == StringTable.Get(32) || PublicCls.SubjCode == StringTable.Get(40) || PublicCls.SubjCode == StringTable.Get(48))
            {
                PublicCls.TimeCount = StringTable.Get(17922);
            }
            else
            {
                PublicCls.TimeCount = StringTable.Get(17922);
            }
            // Only the listed subject codes get a fresh 40-slot array. Any other code keeps
            // whatever array CHScoreID already holds.
            if (PublicCls.SubjCode == StringTable.Get(16))
            {
                PublicCls.CHScoreID = new string[40];
            }
            else if (PublicCls.SubjCode == StringTable.Get(24))
            {
                PublicCls.CHScoreID = new string[40];
            }
            if (PublicCls.SubjCode == StringTable.Get(8))
            {
                PublicCls.CHScoreID = new string[40];
            }
            else if (PublicCls.SubjCode == StringTable.Get(0))
            {
                PublicCls.CHScoreID = new string[40];
            }
            else if (PublicCls.SubjCode == StringTable.Get(32))
            {
                PublicCls.CHScoreID = new string[40];
            }
            else if (PublicCls.SubjCode == StringTable.Get(40))
            {
                PublicCls.CHScoreID = new string[40];
            }
            // Every slot is set to an empty string, so later readers see "" rather than null.
            for (int i = 0; i < PublicCls.CHScoreID.Length; i++)
            {
                PublicCls.CHScoreID[i] = "";
            }
        }

        private void addItemToList(bool isSimulation)
        {
            // The lists are cleared first so that repeated calls replace entries instead of
            // appending duplicates.
            examNumberList.Clear();
            examTitleList.Clear();
            XDocument xDocument;
            if (!isSimulation)
            {
                xDocument = XDocument.Load(PublicCls.practiceFilePath + PublicCls.trueExamListName);
            }
            else
            {
                xDocument = XDocument.Load(PublicCls.practiceFilePath + PublicCls.simulationExamListName);
            }
            XElement root = xDocument.Element(XName.Get(StringTable.Get(17908)));
            XElement examList = root.Element(XName.Get(StringTable.Get(17938)));
            IEnumerable<XElement> elements = examList.Elements();
            foreach (XElement item in elements)
            {
                // Each child's attribute must hold an integer. A missing attribute or non-numeric
                // text throws. The title is the child's full text content.
                examNumberList.Add(int.Parse(item.Attribute(XName.Get(StringTable.Get(17950))).Value));
                examTitleList.Add(item.Value);
            }
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Scale factors relative to a 1280x720 design. At 1920x1080 both are 1.5, so ButGDCT
            // moves to (22,175) with size 252x48, since casts truncate 22.5 and 175.5.
            double height = base.Height / 720.0;
            double width = base.Width / 1280.0;
            // The five side controls share one 168x32 size and are stacked 36 design units apart,
            // starting at y 117.
            this.ButGDCT.Location = new Point((int)(width * 15.0), (int)(height * 117.0));
            this.ButGDCT.Size = new Size((int)(width * 168.0), (int)(height * 32.0));
            this.PicSynchLearn.Location = new Point((int)(width * 15.0), (int)(height * 153.0));
            this.PicSynchLearn.Size = new Size((int)(width * 168.0), (int)(height * 32.0));
            this.Penpicture.Location = new Point((int)(width * 15.0), (int)(height * 189.0));
            this.Penpicture.Size = new Size((int)(width * 168.0), (int)(height * 32.0));
            this.pb_strScoreAnalysis.Location = new Point((int)(width * 15.0), (int)(height * 225.0));
            this.pb_strScoreAnalysis.Size = new Size((int)(width * 168.0), (int)(height * 32.0));
            this.ButtonBJLX.Location = new Point((int)(width * 15.0), (int)(height * 261.0));
            this.ButtonBJLX.Size = new Size((int)(width * 168.0), (int)(height * 32.0));
            // The exam list sits below and to the right of the side controls, at (210,366) with
            // size 1045x306 at design size.
            this.lv_examChoose.Location = new Point((int)(width * 210.0), (int)(height * 366.0));
            this.lv_examChoose.Size = new Size((int)(width * 1045.0), (int)(height * 306.0));
        }
    }
}
