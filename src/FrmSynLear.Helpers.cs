/*
 * Wraps single Windows Forms, string, conversion, XML and OLE DB operations in small methods that
 * mostly take and return object and cast each argument to the type the operation needs. Callers in
 * FrmSynLear can then run each step as a plain method call. Every method is marked NoInlining, so
 * the JIT keeps each one as a separate call. Six instance predicates compare an XElement with the
 * current entry chosen by DQT_int and the PublicCls values; all other methods are static and keep
 * no state. A wrong argument type fails at the cast with InvalidCastException.
 */
using System;

using System.Collections.Generic;



using System.Drawing;

using System.Linq;

using System.Linq.Expressions;

using System.Xml;

using System.Xml.Linq;





using System.Net.Sockets;

using System.Timers;

using System.Net.NetworkInformation;

using System.Windows.Forms;

using System.Windows.Forms.DataVisualization;

using System.Windows.Forms.DataVisualization.Charting;



using System.Collections;

using System.Runtime.CompilerServices;



using System.Xml.XPath;

using System.Xml.Serialization;

using System.Data.OleDb;

namespace ValviLor

{
    public partial class FrmSynLear : Form

    {

        /// <summary>
        /// Tests whether an XML record belongs to the current position. The position is index
        /// DQT_int - 1 into PublicCls.SecNum_Publ and PublicCls.ChapSectID_Publ, so DQT_int is
        /// 1-based: DQT_int 3 reads index 2, and DQT_int 0 asks for index -1 and throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsCurrentQuestion(System.Xml.Linq.XElement item)
        {
            // The && operators short-circuit, so when ID differs, Part and ChapSectID are never
            // read. If any of the three child elements is missing, Element returns null and
            // reading .Value throws NullReferenceException.
            return (item.Element("ID").Value == PublicCls.CopyID_Publ) && (item.Element("Part").Value == PublicCls.SecNum_Publ[DQT_int - 1]) && (item.Element("ChapSectID").Value == PublicCls.ChapSectID_Publ[DQT_int - 1]);
        }

        /// <summary>
        /// Same test as IsCurrentQuestion: copy ID, part and section must all match the current
        /// DQT_int entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool bp(System.Xml.Linq.XElement item)
        {
            // DQT_int is read on each call, so a query that calls this lazily matches against
            // whatever DQT_int holds when it is enumerated.
            return (item.Element("ID").Value == PublicCls.CopyID_Publ) && (item.Element("Part").Value == PublicCls.SecNum_Publ[DQT_int - 1]) && (item.Element("ChapSectID").Value == PublicCls.ChapSectID_Publ[DQT_int - 1]);
        }

        /// <summary>
        /// Same test as IsCurrentQuestion: copy ID, part and section must all match the current
        /// DQT_int entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool bq(System.Xml.Linq.XElement item)
        {
            // The comparisons are ordinal string equality, so "01" and "1" do not match.
            return (item.Element("ID").Value == PublicCls.CopyID_Publ) && (item.Element("Part").Value == PublicCls.SecNum_Publ[DQT_int - 1]) && (item.Element("ChapSectID").Value == PublicCls.ChapSectID_Publ[DQT_int - 1]);
        }

        /// <summary>
        /// Same test as IsCurrentQuestion: copy ID, part and section must all match the current
        /// DQT_int entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool br(System.Xml.Linq.XElement item)
        {
            // A record passes only when all three fields match exactly.
            return (item.Element("ID").Value == PublicCls.CopyID_Publ) && (item.Element("Part").Value == PublicCls.SecNum_Publ[DQT_int - 1]) && (item.Element("ChapSectID").Value == PublicCls.ChapSectID_Publ[DQT_int - 1]);
        }

        /// <summary>
        /// Same test as IsCurrentQuestion: copy ID, part and section must all match the current
        /// DQT_int entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool bs(System.Xml.Linq.XElement item)
        {
            // The DQT_int bound rules are the same as for IsCurrentQuestion.
            return (item.Element("ID").Value == PublicCls.CopyID_Publ) && (item.Element("Part").Value == PublicCls.SecNum_Publ[DQT_int - 1]) && (item.Element("ChapSectID").Value == PublicCls.ChapSectID_Publ[DQT_int - 1]);
        }

        /// <summary>
        /// Same test as IsCurrentQuestion: copy ID, part and section must all match the current
        /// DQT_int entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool bt(System.Xml.Linq.XElement item)
        {
            // A missing child element throws here too, but only once the earlier comparisons have
            // passed.
            return (item.Element("ID").Value == PublicCls.CopyID_Publ) && (item.Element("Part").Value == PublicCls.SecNum_Publ[DQT_int - 1]) && (item.Element("ChapSectID").Value == PublicCls.ChapSectID_Publ[DQT_int - 1]);
        }

        /// <summary>
        /// Form.ActiveForm is null when no form of this application is active, so callers may
        /// receive null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetActiveForm()
        {
            return Form.ActiveForm;
        }

        /// <summary>
        /// Calls Equals on the first argument, so a null first argument throws
        /// NullReferenceException. StrOpEquals compares two nulls as equal instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StrEquals(object e, object i)
        {
            return ((string)e).Equals((string)i);
        }

        /// <summary>
        /// Constant results that callers can use as branch conditions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Unlike StrEquals, the == operator is null-tolerant: null == null is true and null == "x"
        /// is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StrOpEquals(object e, object i)
        {
            return (string)e == (string)i;
        }

        /// <summary>
        /// The argument is a file path or URI; loading throws if the file is missing or is not
        /// well-formed XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadXDocument(object e)
        {
            return XDocument.Load((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocumentRoot(object e)
        {
            return ((XDocument)e).Root;
        }

        /// <summary>
        /// Reading Handle creates the native window if it does not exist yet, so this can have side
        /// effects on an unshown control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IntPtr GetControlHandle(object e)
        {
            return ((System.Windows.Forms.Control)e).Handle;
        }

        /// <summary>
        /// Convert.ToUInt32 throws OverflowException for any negative int, for example -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static uint IntToUInt(int e)
        {
            return Convert.ToUInt32(e);
        }

        /// <summary>
        /// The string may be a plain local name or the expanded "{namespace}local" form; a null
        /// string yields a null XName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToXName(object e)
        {
            return (XName)(string)e;
        }

        /// <summary>
        /// Returns the first direct child with that name, or null when there is none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetElement(object e, object i)
        {
            return ((XContainer)e).Element((XName)i);
        }

        /// <summary>
        /// Value joins the text of every descendant text node, so nested markup is flattened into
        /// one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetElementValue(object e)
        {
            return ((XElement)e).Value;
        }

        /// <summary>
        /// Works on the non-generic IEnumerator; it returns false once the sequence is exhausted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextEnumerator(object e)
        {
            return ((global::System.Collections.IEnumerator)e).MoveNext();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement IDisposable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((global::System.IDisposable)e).Dispose();
        }

        /// <summary>
        /// String concatenation treats null as empty, so "a" + null gives "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object e, object i)
        {
            return (string)e + (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeViewNodes(object e)
        {
            return ((System.Windows.Forms.TreeView)e).Nodes;
        }

        /// <summary>
        /// Removes every node, including all of its child nodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearTreeNodes(object e)
        {
            ((System.Windows.Forms.TreeNodeCollection)e).Clear();
        }

        /// <summary>
        /// Returns the new TreeNode, so callers can add children to it or check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddTreeNode(object e, object i)
        {
            return ((System.Windows.Forms.TreeNodeCollection)e).Add((string)i);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when i + m exceeds the length; for example, "Chapter"
        /// with i 1 and m 3 gives "hap".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object e, int i, int m)
        {
            return ((string)e).Substring(i, m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeAt(object e, int i)
        {
            return ((System.Windows.Forms.TreeNodeCollection)e)[i];
        }

        /// <summary>
        /// Returns the node's own child collection, which GetTreeNodeAt and AddTreeNode can then
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildNodes(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Nodes;
        }

        /// <summary>
        /// Casts to the Windows Forms Timer, so passing a System.Timers.Timer throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTimerEnabled(object e, bool i)
        {
            ((global::System.Windows.Forms.Timer)e).Enabled = i;
        }

        /// <summary>
        /// Setting Checked raises the tree's BeforeCheck and AfterCheck events, so handlers on
        /// those events run here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNodeChecked(object e, bool i)
        {
            ((System.Windows.Forms.TreeNode)e).Checked = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlName(object e)
        {
            return ((System.Windows.Forms.Control)e).Name;
        }

        /// <summary>
        /// A null string gives 0; "-5" throws OverflowException and non-numeric text throws
        /// FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static uint StringToUInt(object e)
        {
            return Convert.ToUInt32((string)e);
        }

        /// <summary>
        /// Fixed colors that callers pass to SetForeColor or SetBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.Control)e).ForeColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDodgerBlueColor()
        {
            return System.Drawing.Color.DodgerBlue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color i)
        {
            ((System.Windows.Forms.Control)e).BackColor = i;
        }

        /// <summary>
        /// Hiding a control does not remove it from its parent's Controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).Visible = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }

        /// <summary>
        /// Strips leading and trailing white space only; inner spaces remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        /// <summary>
        /// This overload searches using the current culture. It returns -1 when the text is not
        /// found and 0 for an empty search string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfString(object e, object i)
        {
            return ((string)e).IndexOf((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e)
        {
            return ((string)e).Length;
        }

        /// <summary>
        /// A null string converts to 0; text outside the int range throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringToInt(object e)
        {
            return Convert.ToInt32((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetPaleTurquoiseColor()
        {
            return System.Drawing.Color.PaleTurquoise;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGoldColor()
        {
            return System.Drawing.Color.Gold;
        }

        /// <summary>
        /// Throws OverflowException for values above int.MaxValue, for example 3000000000.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int UIntToInt(uint e)
        {
            return Convert.ToInt32(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).Enabled = i;
        }

        /// <summary>
        /// Null elements in the array count as empty strings, but a null array throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object e)
        {
            return string.Concat((string[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Text = (string)i;
        }

        /// <summary>
        /// The setter expects RTF markup and throws ArgumentException for text that is not valid
        /// RTF; use SetControlText for plain text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRtf(object e, object i)
        {
            ((System.Windows.Forms.RichTextBox)e).Rtf = (string)i;
        }

        /// <summary>
        /// Returns the full RTF markup, with formatting codes, not just the visible text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRtf(object e)
        {
            return ((System.Windows.Forms.RichTextBox)e).Rtf;
        }

        /// <summary>
        /// Replaces every occurrence using ordinal matching. An empty search string throws
        /// ArgumentException, and a null replacement removes the matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object e, object i, object m)
        {
            return ((string)e).Replace((string)i, (string)m);
        }

        /// <summary>
        /// The resource getters return their value as object, so they can be passed to
        /// SetPictureImage; that cast requires an Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChooseda()
        {
            return Properties.Resources.Chooseda;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureImage(object e, object i)
        {
            ((System.Windows.Forms.PictureBox)e).Image = (global::System.Drawing.Image)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChooseb()
        {
            return Properties.Resources.Chooseb;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChoosec()
        {
            return Properties.Resources.Choosec;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChoosed()
        {
            return Properties.Resources.Choosed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChoosedb()
        {
            return Properties.Resources.Choosedb;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChoosea()
        {
            return Properties.Resources.Choosea;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChooseddc()
        {
            return Properties.Resources.Chooseddc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChoosedd()
        {
            return Properties.Resources.Choosedd;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeight(object e, int i)
        {
            ((System.Windows.Forms.Control)e).Height = i;
        }

        /// <summary>
        /// Gives the node that the mouse event reported, which may differ from the tree's
        /// SelectedNode at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClickedNode(object e)
        {
            return ((TreeNodeMouseClickEventArgs)e).Node;
        }

        /// <summary>
        /// Joins the labels from the root down with the tree's PathSeparator, for example
        /// "Ch1\Sec2" with the default backslash. It throws InvalidOperationException if the node
        /// is not in a TreeView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeFullPath(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).FullPath;
        }

        /// <summary>
        /// Returns the same string unchanged; null stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringToString(object e)
        {
            return Convert.ToString((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StrNotEquals(object e, object i)
        {
            return (string)e != (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        /// <summary>
        /// Clear detaches the child controls but does not dispose them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearControls(object e)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetWidth(object e)
        {
            return ((System.Windows.Forms.Control)e).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetHeight(object e)
        {
            return ((System.Windows.Forms.Control)e).Height;
        }

        /// <summary>
        /// Location is relative to the parent's client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point i)
        {
            ((System.Windows.Forms.Control)e).Location = i;
        }

        /// <summary>
        /// Formats using the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IntToString(int e)
        {
            return Convert.ToString(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Name = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size i)
        {
            ((System.Windows.Forms.Control)e).Size = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i)
        {
            ((System.Windows.Forms.Control)e).AutoSize = i;
        }

        /// <summary>
        /// TextAlign only has a visible effect when the label is larger than its text, so it
        /// matters only when AutoSize is off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, System.Drawing.ContentAlignment i)
        {
            ((System.Windows.Forms.Label)e).TextAlign = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)i);
        }

        /// <summary>
        /// Each call adds another subscription, so registering the same handler twice runs it twice
        /// per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object i)
        {
            ((System.Windows.Forms.Control)e).Click += (global::System.EventHandler)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object i, object m)
        {
            return (string)e + (string)i + (string)m;
        }

        /// <summary>
        /// Replaces every child node with one text node; a null value throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementValue(object e, object i)
        {
            ((System.Xml.Linq.XElement)e).Value = (string)i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItems(object e)
        {
            return ((System.Windows.Forms.ListView)e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearListViewItems(object e)
        {
            ((System.Windows.Forms.ListView.ListViewItemCollection)e).Clear();
        }

        /// <summary>
        /// Returns the new ListViewItem, whose text fills the first column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListViewItem(object e, object i)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Add((string)i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItemAt(object e, int i)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e)[i];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubItems(object e)
        {
            return ((System.Windows.Forms.ListViewItem)e).SubItems;
        }

        /// <summary>
        /// SubItems[0] is the item's own text, so the first sub-item added here fills the second
        /// column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddSubItem(object e, object i)
        {
            return ((System.Windows.Forms.ListViewItem.ListViewSubItemCollection)e).Add((string)i);
        }

        /// <summary>
        /// Floats are exact only up to 2^24; 16777217 converts to 16777216.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float IntToSingle(int e)
        {
            return Convert.ToSingle(e);
        }

        /// <summary>
        /// Rounds to the nearest integer, with halves going to the even neighbour: 2.5 gives 2 and
        /// 3.5 gives 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int SingleToInt(float e)
        {
            return Convert.ToInt32(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCheckBoxChecked(object e)
        {
            return ((System.Windows.Forms.CheckBox)e).Checked;
        }

        /// <summary>
        /// The command's connection must already be open. The returned reader sits before the first
        /// row, so ReadReader must be called before any field is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteOleDbReader(object e)
        {
            return ((OleDbCommand)e).ExecuteReader();
        }

        /// <summary>
        /// Reads a column by name from the current row. A DB null arrives as DBNull.Value and an
        /// unknown name throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetReaderField(object e, object i)
        {
            return ((global::System.Data.Common.DbDataReader)e)[(string)i];
        }

        /// <summary>
        /// Null and DBNull.Value both convert to an empty string, which makes this suited to reader
        /// fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectToString(object e)
        {
            return Convert.ToString(e);
        }

        /// <summary>
        /// Lowercases using the current culture's rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object e)
        {
            return ((string)e).ToLower();
        }

        /// <summary>
        /// Moves to the next row and returns false after the last one; loop on it, then call
        /// CloseReader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReadReader(object e)
        {
            return ((global::System.Data.Common.DbDataReader)e).Read();
        }

        /// <summary>
        /// Closing the reader releases the command's connection for other commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseReader(object e)
        {
            ((global::System.Data.Common.DbDataReader)e).Close();
        }
    }

}
