/*
 * Shows the scores for one operation in ResultlistView, reading them from an XML string held by
 * pMainForm. PublicCls.Bool_XZZT chooses which XML string is used, and only elements whose BiJiao
 * attribute matches PublicCls.PubSubID are read. When PublicCls.UKETemp is set, one row is filled
 * for the current sub ID and the picture boxes are hidden or moved. Otherwise four fixed rows each
 * get a value. Rows are appended, not replaced, so the method assumes an empty list.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
namespace ValviLor
{
    public partial class OperScoreForm : System.Windows.Forms.Form
    {
        void ArrangeTopicList()
        {
            // Holds XML text rather than a name; it is parsed below.
            String resultTable;
            // The loop below reaches rows by index: row 0 in UKETemp mode, rows 0 to 3 otherwise.
            if (PublicCls.UKETemp)
            {
                ResultlistView.Items.Add(PublicCls.PubSubID.ToString());
            }
            else
            {
                ResultlistView.Items.Add("欠缺表面");
                ResultlistView.Items.Add("得分");
                ResultlistView.Items.Add("操作时间(s)");
                ResultlistView.Items.Add("评论");
            }
            if (!PublicCls.Bool_XZZT)
                resultTable = pMainForm.OperTableName;
            else
                resultTable = pMainForm.OperTableNameZT;
            // XDocument.Parse throws if the chosen string is not well-formed XML.
            XDocument XmlData = XDocument.Parse(resultTable);
            // The match is plain string equality: sub ID 2 matches BiJiao="2" but not "02". A
            // child element without BiJiao throws a NullReferenceException here.
            var elements = XmlData.Root.Elements().Where(p => p.Attribute("BiJiao").Value == PublicCls.PubSubID.ToString());
            // Each matching element appends another set of sub-items to the same rows.
            foreach (XElement element in elements)
            {
                if (PublicCls.UKETemp)
                {
                    // Sub IDs 0 to 3 each put a different attribute in the second column, and ID 0
                    // puts an empty string there. Any other ID adds nothing.
                    if (PublicCls.PubSubID == 0)
                    {
                        ResultlistView.Items[0].SubItems.Add(PublicCls.PubOperID.ToString());
                        ResultlistView.Items[0].SubItems.Add("");
                        ResultlistView.Items[0].SubItems.Add("不带方向寻的器搜索");
                        Topoic2picture.Visible = false;
                        Topoic3picture.Visible = false;
                        Topoic1picture.Visible = false;
                    }
                    else if (PublicCls.PubSubID == 1)
                    {
                        ResultlistView.Items[0].SubItems.Add(PublicCls.PubOperID.ToString());
                        ResultlistView.Items[0].SubItems.Add(element.Attribute("KeQueBiaomian").Value);
                        ResultlistView.Items[0].SubItems.Add("搜索局势增益");
                        Topoic2picture.Visible = false;
                        Topoic3picture.Visible = false;
                        // Topoic2picture is hidden, so Topoic1picture takes its place.
                        Topoic1picture.Location = Topoic2picture.Location;
                    }
                    else if (PublicCls.PubSubID == 2)
                    {
                        ResultlistView.Items[0].SubItems.Add(PublicCls.PubOperID.ToString());
                        ResultlistView.Items[0].SubItems.Add(element.Attribute("DeFen").Value);
                        ResultlistView.Items[0].SubItems.Add("搜索杂波抑制");
                        Topoic1picture.Visible = false;
                        Topoic3picture.Visible = false;
                    }
                    else if (PublicCls.PubSubID == 3)
                    {
                        ResultlistView.Items[0].SubItems.Add(PublicCls.PubOperID.ToString());
                        ResultlistView.Items[0].SubItems.Add(element.Attribute("Pinglun").Value);
                        ResultlistView.Items[0].SubItems.Add("搜索测角精度");
                        Topoic1picture.Visible = false;
                        Topoic2picture.Visible = false;
                        // Topoic3picture is also moved into the hidden Topoic2picture's place.
                        Topoic3picture.Location = Topoic2picture.Location;
                    }
                }
                else
                {
                    ResultlistView.Items[0].SubItems.Add(PublicCls.PubOperID.ToString());
                    ResultlistView.Items[0].SubItems.Add("");
                    ResultlistView.Items[1].SubItems.Add(PublicCls.PubOperID.ToString());
                    ResultlistView.Items[1].SubItems.Add(element.Attribute("KeQueBiaomian").Value);
                    ResultlistView.Items[2].SubItems.Add(PublicCls.PubOperID.ToString());
                    ResultlistView.Items[2].SubItems.Add(element.Attribute("DeFen").Value);
                    ResultlistView.Items[3].SubItems.Add(PublicCls.PubOperID.ToString());
                    ResultlistView.Items[3].SubItems.Add(element.Attribute("Pinglun").Value);
                    // The labels are added after the values, so each row has the same column order
                    // as in UKETemp mode: operator ID, value, label.
                    ResultlistView.Items[0].SubItems.Add("不带方向寻的器搜索");
                    ResultlistView.Items[1].SubItems.Add("搜索局势增益");
                    ResultlistView.Items[2].SubItems.Add("搜索杂波抑制");
                    ResultlistView.Items[3].SubItems.Add("搜索测角精度");
                }
            }
        }
    }
}
