/*
 * Thin static wrappers that each perform one library operation for OperScoreForm: string work,
 * LINQ to XML loading and saving, file and folder checks, numeric conversions, and reading or
 * setting properties of WinForms controls such as ListView, TreeView, RichTextBox and PictureBox.
 * Most parameters are typed object and cast to the concrete type inside, so passing the wrong kind
 * of argument raises InvalidCastException at run time instead of failing to compile. The wrappers
 * keep no state of their own and need no call order beyond the library's own pairing rules. A few
 * forward their arguments unchanged to other classes of the program, and every one is marked
 * NoInlining so it stays a separate call.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
namespace ValviLor
{
	public partial class OperScoreForm : Form
	{
		/// <summary>
		/// Makes one parameterless call into another class of the program and returns nothing, so
		/// any exception thrown there reaches the caller unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			ValviLor.eIQAJ3BrGWBNhiB9AM.edJcH9OrQ64WNrbZRf.HW99OtjzYrd9O();
		}

		/// <summary>
		/// Returns a constant through a real method call, and NoInlining stops the JIT from
		/// replacing the call with the literal.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		/// <summary>
		/// Counterpart of AlwaysTrue that returns false on every call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object LoadXmlDocument(object path)
		{
			// XDocument.Load reads the whole file before returning and throws when the path is
			// missing or the XML is malformed; pass the result to GetDocumentRoot or
			// SaveXmlDocument.
			return XDocument.Load((string)path);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDocumentRoot(object document)
		{
			// Root is null for a document that has no root element, and GetElement on that null
			// then fails.
			return ((XDocument)document).Root;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			// Compares strings ordinally and case-sensitively, so "A" differs from "a". Two nulls
			// are equal, and null never equals "".
			return (string)left == (string)right;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatTwo(object first, object second)
		{
			// Concatenation treats null as empty, so ConcatTwo(null, "x") gives "x".
			return (string)first + (string)second;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowControl(object control)
		{
			((Control)control).Show();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void CloseForm(object form)
		{
			((Form)form).Close();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static ushort ToUInt16(int value)
		{
			// Convert.ToUInt16 is checked: 65535 passes, while 65536 or -1 throws
			// OverflowException.
			return Convert.ToUInt16(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetListViewItems(object listView)
		{
			return ((ListView)listView).Items;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetItemCount(object items)
		{
			return ((ListView.ListViewItemCollection)items).Count;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetItemAt(object items, int index)
		{
			// Valid indexes run from 0 to GetItemCount(items) - 1, and any other index throws
			// ArgumentOutOfRangeException.
			return ((ListView.ListViewItemCollection)items)[index];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSubItems(object item)
		{
			// Sub-item 0 holds the item's own first-column text, so the first extra column is
			// sub-item 1.
			return ((ListViewItem)item).SubItems;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSubItemAt(object subItems, int index)
		{
			// Same range rule as GetItemAt: index 0 is the item text and the last valid index is
			// Count - 1.
			return ((ListViewItem.ListViewSubItemCollection)subItems)[index];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSubItemText(object subItem)
		{
			return ((ListViewItem.ListViewSubItem)subItem).Text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IntToString(int value)
		{
			// Formats with the current culture, for example 42 gives "42".
			return Convert.ToString(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object AddListViewItem(object items, object text)
		{
			// Creates a ListViewItem with the text as its first column, appends it, and returns it
			// so columns can be added through GetSubItems and AddSubItem.
			return ((ListView.ListViewItemCollection)items).Add((string)text);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatThree(object first, object second, object third)
		{
			// Null parts count as empty here, as in ConcatTwo.
			return (string)first + (string)second + (string)third;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object AddSubItem(object subItems, object text)
		{
			// Each call appends one column to the right, so the order of calls decides which
			// column each value lands in.
			return ((ListViewItem.ListViewSubItemCollection)subItems).Add((string)text);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ToXName(object name)
		{
			// The string may carry a namespace as "{namespace}local"; a plain name has none, and
			// null gives null.
			return (XName)(string)name;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElement(object container, object name)
		{
			// Element returns only the first direct child with that name, or null when there is
			// none, so GetElementValue on the result can fail.
			return ((XContainer)container).Element((XName)name);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElementValue(object element)
		{
			// Value joins the text of all descendant nodes, and a null element raises
			// NullReferenceException.
			return ((XElement)element).Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetLeft(object control)
		{
			// Left is in pixels, relative to the parent's client area.
			return ((Control)control).Left;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLeft(object control, int left)
		{
			((Control)control).Left = left;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MoveNext(object enumerator)
		{
			// Returns false once the enumerator has passed the last element, and it must be called
			// once before the first element can be read.
			return ((IEnumerator)enumerator).MoveNext();
		}

		/// <summary>
		/// Releases the object through IDisposable, as a foreach loop does with its enumerator when
		/// the loop ends.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			// Length counts UTF-16 code units, not displayed characters.
			return ((string)text).Length;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object Substring(object text, int start, int length)
		{
			// start + length must not exceed the length: "12345" with start 3 and length 2 gives
			// "45", while length 3 throws ArgumentOutOfRangeException.
			return ((string)text).Substring(start, length);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int StringToInt32(object text)
		{
			// Null gives 0. "abc" or "" throws FormatException, values outside the int range throw
			// OverflowException, and surrounding spaces are accepted.
			return Convert.ToInt32((string)text);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static uint ToUInt32(int value)
		{
			// Checked conversion: 7 gives 7u, while -1 throws OverflowException.
			return Convert.ToUInt32(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetBlue()
		{
			return Color.Blue;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object control, Color color)
		{
			((Control)control).ForeColor = color;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetRed()
		{
			return Color.Red;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CombinePath3(object first, object second, object third)
		{
			// When a later part is rooted, the earlier parts are dropped: ("C:\\a", "b", "c")
			// gives "C:\\a\\b\\c", but ("C:\\a", "D:\\x", "c") gives "D:\\x\\c". A null part
			// throws ArgumentNullException.
			return Path.Combine((string)first, (string)second, (string)third);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool DirectoryExists(object path)
		{
			// Returns false rather than throwing for null, empty or invalid paths, and when access
			// is denied.
			return Directory.Exists((string)path);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CreateDirectory(object path)
		{
			// Creates every missing parent folder and does nothing when the folder already exists.
			// It returns a DirectoryInfo in both cases.
			return Directory.CreateDirectory((string)path);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CombinePath(object first, object second)
		{
			return Path.Combine((string)first, (string)second);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool FileExists(object path)
		{
			// Returns false for folders, for null, and on any error reaching the path.
			return File.Exists((string)path);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.DateTime GetNow()
		{
			// Local time of the machine, not UTC.
			return System.DateTime.Now;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int CompareStrings(object left, object right)
		{
			// Culture-sensitive comparison giving a negative, zero or positive result; null sorts
			// before any string, and two nulls are equal.
			return string.Compare((string)left, (string)right);
		}

		/// <summary>
		/// Strings become text nodes, and an element that already has a parent is copied rather
		/// than moved.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToContainer(object container, object content)
		{
			((XContainer)container).Add(content);
		}

		/// <summary>
		/// Setting Value replaces all child nodes with a single text node, and null throws
		/// ArgumentNullException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetElementValue(object element, object value)
		{
			((XElement)element).Value = (string)value;
		}

		/// <summary>
		/// Overwrites any existing file, and the target folder must already exist or
		/// DirectoryNotFoundException is thrown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SaveXmlDocument(object document, object path)
		{
			((XDocument)document).Save((string)path);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetStartupPath()
		{
			// Folder of the running executable, without a trailing separator.
			return Application.StartupPath;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPathRoot(object path)
		{
			// "C:\\App\\data.xml" gives "C:\\", a relative path gives "", and null gives null.
			return Path.GetPathRoot((string)path);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FormatString(object format, object argument)
		{
			// The argument binds to the single-object overload, so only {0} is filled, and even an
			// array stays one value; a format using {1} throws FormatException.
			return string.Format((string)format, argument);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			// Removes white space from both ends only, not from the middle.
			return ((string)text).Trim();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ReplaceString(object text, object oldValue, object newValue)
		{
			// Replaces every ordinal match. A null newValue deletes the matches, and an empty
			// oldValue throws ArgumentException.
			return ((string)text).Replace((string)oldValue, (string)newValue);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ToLowerString(object text)
		{
			// Lowers case using the current culture's casing rules.
			return ((string)text).ToLower();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool AccessDisplay(object target, int WhereRows, object first, object second, object third, object fourth, object fifth, object sixth, int Score, object seventh, object eighth)
		{
			// Passes its eleven arguments to AccessModuleClass.AccessDisp in the same order and
			// returns that method's bool unchanged.
			return AccessModuleClass.AccessDisp(target, WhereRows, first, second, third, fourth, fifth, sixth, Score, seventh, eighth);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AddToArrayList(object list, object value)
		{
			// Returns the index the value was stored at, which equals Count - 1 right after the
			// call.
			return ((System.Collections.ArrayList)list).Add(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int DoubleToInt32(double value)
		{
			// Rounds to the nearest integer with ties going to the even one: 2.5 gives 2, 3.5
			// gives 4 and 2.6 gives 3. NaN or values outside the int range throw
			// OverflowException.
			return Convert.ToInt32(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static short StringToInt16(object text)
		{
			// Null gives 0. Values outside -32768..32767, such as "40000", throw
			// OverflowException.
			return Convert.ToInt16((string)text);
		}

		/// <summary>
		/// Replaces the whole content, and text that is not valid RTF throws ArgumentException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRtf(object richTextBox, object rtf)
		{
			((RichTextBox)richTextBox).Rtf = (string)rtf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRtf(object richTextBox)
		{
			// Returns RTF markup, not the plain text.
			return ((RichTextBox)richTextBox).Rtf;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTreeViewNodes(object treeView)
		{
			return ((TreeView)treeView).Nodes;
		}

		/// <summary>
		/// Removes every node in the collection together with all of its children.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ClearNodes(object nodes)
		{
			((TreeNodeCollection)nodes).Clear();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayListItem(object list, int index)
		{
			// Index must lie in 0..Count - 1, or ArgumentOutOfRangeException is thrown.
			return ((ArrayList)list)[index];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ObjectToString(object value)
		{
			// Null gives "", and other values are formatted with the current culture.
			return Convert.ToString(value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InsertNode(object nodes, int index, object text)
		{
			// Creates a node with the text at the given index and shifts later nodes down; index
			// may equal Count to append. The returned node can be passed to GetChildNodes.
			return ((TreeNodeCollection)nodes).Insert(index, (string)text);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNodeAt(object nodes, int index)
		{
			// Same index range rule as GetArrayListItem, applied to the node collection.
			return ((TreeNodeCollection)nodes)[index];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChildNodes(object node)
		{
			return ((TreeNode)node).Nodes;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetArrayListCount(object list)
		{
			return ((ArrayList)list).Count;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int IntPtrToInt32(System.IntPtr value)
		{
			// The explicit IntPtr-to-int conversion is checked on 64-bit processes and throws
			// OverflowException when the value does not fit in 32 bits.
			return (int)value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.IntPtr Int32ToIntPtr(int value)
		{
			// Widening conversion that cannot fail.
			return (System.IntPtr)value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool FocusControl(object control)
		{
			// Returns false when the control cannot take focus, for example while it is hidden or
			// disabled.
			return ((Control)control).Focus();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsControlPressed(object args)
		{
			// True while Ctrl is held. Ctrl+C, for example, gives true here and Keys.C from
			// GetKeyCode.
			return ((KeyEventArgs)args).Control;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Keys GetKeyCode(object args)
		{
			// KeyCode holds the key alone, without modifier flags.
			return ((KeyEventArgs)args).KeyCode;
		}

		/// <summary>
		/// Handled set to true stops the control from also processing the key itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetHandled(object args, bool handled)
		{
			((KeyEventArgs)args).Handled = handled;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetClickedNode(object args)
		{
			// The node under the mouse, which can differ from the tree's selected node at the
			// moment of the click.
			return ((TreeNodeMouseClickEventArgs)args).Node;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNodeFullPath(object node)
		{
			// Joins node texts from the root down with the tree's PathSeparator, a backslash by
			// default, for example "Root\\Child". A node outside a TreeView throws
			// InvalidOperationException.
			return ((TreeNode)node).FullPath;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int IndexOfString(object text, object value)
		{
			// Culture-sensitive search that returns -1 when the value is absent and 0 for an empty
			// value.
			return ((string)text).IndexOf((string)value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSelectedIndices(object listView)
		{
			return ((ListView)listView).SelectedIndices;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetSelectedCount(object indices)
		{
			return ((ListView.SelectedIndexCollection)indices).Count;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetSelectedIndexAt(object indices, int index)
		{
			// Index must be below GetSelectedCount(indices); the value returned is an item index
			// usable with GetItemAt.
			return ((ListView.SelectedIndexCollection)indices)[index];
		}

		/// <summary>
		/// Same effect as SetVisible(control, false).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void HideControl(object control)
		{
			((Control)control).Hide();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemSelected(object item, bool selected)
		{
			((ListViewItem)item).Selected = selected;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatFour(object first, object second, object third, object fourth)
		{
			return (string)first + (string)second + (string)third + (string)fourth;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object values)
		{
			// Null elements count as empty, and a null array throws ArgumentNullException.
			return string.Concat((string[])values);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DeleteDirectory(object path, bool recursive)
		{
			// With recursive false, a non-empty folder throws IOException; with true, all contents
			// go too. A missing folder throws DirectoryNotFoundException.
			Directory.Delete((string)path, recursive);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DecompressTopic(object source, object target, uint OperID, bool QuestionFlag, object extra)
		{
			// Passes its five arguments to GeneratorClass.DeCompressTopic unchanged. OperID is
			// unsigned, so an int passed through ToUInt32 first must not be negative.
			GeneratorClass.DeCompressTopic(source, target, OperID, QuestionFlag, extra);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object owner, object text, object caption, System.Windows.Forms.MessageBoxButtons buttons)
		{
			// Owner must implement IWin32Window or be null. Returns the button pressed, for
			// example DialogResult.Yes with MessageBoxButtons.YesNo.
			return MessageBox.Show((IWin32Window)owner, (string)text, (string)caption, buttons);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object StartProcess(object fileName)
		{
			// Opens the file or program through the shell, and may return null when no new process
			// is started.
			return System.Diagnostics.Process.Start((string)fileName);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMax2Image()
		{
			// Returns the Max2 image from the project resources as object, for SetPictureImage.
			return ValviLor.Properties.Resources.Max2;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPictureImage(object pictureBox, object image)
		{
			((PictureBox)pictureBox).Image = (Image)image;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMax1Image()
		{
			return ValviLor.Properties.Resources.Max1;
		}

		/// <summary>
		/// Dispose(bool) is protected and reachable only because this helper sits inside
		/// OperScoreForm; true also releases the managed components.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object form, bool disposing)
		{
			((OperScoreForm)form).Dispose(disposing);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			// Hands the int token to another class of the program and returns the
			// RuntimeTypeHandle it gives back, which GetTypeFromHandle turns into a Type.
			return ValviLor.edchuNQcjgWHR5B5RQ.eIM7scwmBYAbNF4rtC.gcH9Ot7oBTPD3(token);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle handle)
		{
			return System.Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Defers the component's property validation until EndInit is called on it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BeginInit(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).BeginInit();
		}

		/// <summary>
		/// Layout stays suspended until ResumeLayout is called on the same control, and nested
		/// suspends are counted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetColumns(object listView)
		{
			return ((ListView)listView).Columns;
		}

		/// <summary>
		/// Appends the headers in array order, so the array position decides each column's
		/// position; the argument must be a ColumnHeader[].
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddColumns(object columns, object headers)
		{
			((ListView.ColumnHeaderCollection)columns).AddRange((ColumnHeader[])headers);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFullRowSelect(object listView, bool value)
		{
			((ListView)listView).FullRowSelect = value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridLines(object listView, bool value)
		{
			((ListView)listView).GridLines = value;
		}

		/// <summary>
		/// False keeps the selection highlighted after the list loses focus.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetHideSelection(object listView, bool value)
		{
			((ListView)listView).HideSelection = value;
		}

		/// <summary>
		/// Position in pixels relative to the parent's client area.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLocation(object control, System.Drawing.Point location)
		{
			((Control)control).Location = location;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMultiSelect(object listView, bool value)
		{
			((ListView)listView).MultiSelect = value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSize(object control, System.Drawing.Size size)
		{
			((Control)control).Size = size;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object control, int tabIndex)
		{
			((Control)control).TabIndex = tabIndex;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUseCompatibleStateImageBehavior(object listView, bool value)
		{
			((ListView)listView).UseCompatibleStateImageBehavior = value;
		}

		/// <summary>
		/// Columns and sub-items are shown only in View.Details.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetView(object listView, System.Windows.Forms.View view)
		{
			((ListView)listView).View = view;
		}

		/// <summary>
		/// Each call adds one more subscription, so adding the same handler twice runs it twice per
		/// click.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnText(object column, object text)
		{
			((ColumnHeader)column).Text = (string)text;
		}

		/// <summary>
		/// Width in pixels; -1 sizes the column to its longest item and -2 to its header.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object column, int width)
		{
			((ColumnHeader)column).Width = width;
		}

		/// <summary>
		/// Anchored edges keep a fixed distance from the parent's edges when the parent is resized.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object control, System.Windows.Forms.AnchorStyles anchor)
		{
			((Control)control).Anchor = anchor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWhite()
		{
			return Color.White;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object control, System.Drawing.Color color)
		{
			((Control)control).BackColor = color;
		}

		/// <summary>
		/// TextBoxBase covers both TextBox and RichTextBox, so either kind can be passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetReadOnly(object textBox, bool value)
		{
			((TextBoxBase)textBox).ReadOnly = value;
		}

		/// <summary>
		/// Each call adds a subscription; the handler can stop default key processing with
		/// SetHandled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddKeyDownHandler(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrowCursor()
		{
			return Cursors.Arrow;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCursor(object control, object cursor)
		{
			((Control)control).Cursor = (Cursor)cursor;
		}

		/// <summary>
		/// TextChanged also fires when code sets the text, for example through SetControlText or
		/// SetRtf, not only on user edits.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddTextChangedHandler(object control, object handler)
		{
			((Control)control).TextChanged += (EventHandler)handler;
		}
	}
}
