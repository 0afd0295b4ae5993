using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ValviLor
{
    public partial class FrmSynLeMac : Form
    {
        private void ScoreTopicList()
        {
            int row = 0;
            var doc = pMainForm.OperAccTabNam;
            var root = doc.Root;
            // Level values 3 and 2 match "3_2". Topics lacking either attribute never match.
            var topics = from topic in root.Elements()
                         where ((string)topic.Attribute("level")) == (PublicCls.DQT_int.ToString() + "_" + PublicCls.DQT_Ssist.ToString()) && ((string)topic.Attribute("icategory")) == "1"
                         select topic;

            foreach (var item in topics)
            {
                // Assumes listView2 already has a row for each matching topic; if there are fewer
                // rows, Items[row] throws.
                listView2.Items[row].SubItems.Add(row.ToString());
                row++;
            }
        }
    }
}
