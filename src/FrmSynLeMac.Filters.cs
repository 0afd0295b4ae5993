/*
 * Predicates that keep an XML record only when its DocID, ExamSiteID and ChapSectID equal shared
 * values for the current selection.
 */
using System.Xml.Linq;
using System.Windows.Forms;

namespace ValviLor
{
	public partial class FrmSynLeMac : Form
	{
		private bool ex(XElement item)
		{
			// DQT_int counts from 1, so a value of 1 reads index 0 of both arrays; a record
			// missing any of the three child elements throws rather than returning false.
			return item.Element("DocID").Value == PublicCls.CopyID_Publ && item.Element("ExamSiteID").Value == PublicCls.ExamSite_HandPubl[this.DQT_int - 1] && item.Element("ChapSectID").Value == PublicCls.ChapSectID_HandPubl[this.DQT_int - 1];
		}

		/// <summary>
		/// Applies the same three-field test as ex.
		/// </summary>
		private bool ey(XElement item)
		{
			return item.Element("DocID").Value == PublicCls.CopyID_Publ && item.Element("ExamSiteID").Value == PublicCls.ExamSite_HandPubl[this.DQT_int - 1] && item.Element("ChapSectID").Value == PublicCls.ChapSectID_HandPubl[this.DQT_int - 1];
		}
	}
}
