/*
 * Static helpers on MainForm that each wrap a single framework or project call. Each takes its
 * inputs as object, casts them to the concrete type, and returns the result as object or as a
 * primitive. Callers must pass the right runtime type, or the cast throws InvalidCastException,
 * and they must cast results back. The helpers share no state, but several are meant to be
 * chained: CreateControlGraphics, then GetDpiX or GetDpiY, then DisposeObject; CreateMD5 with
 * GetDefaultEncoding, GetEncodedBytes and ComputeHash; LoadXDocument, GetXElement and
 * GetXElementValue. Every method is marked NoInlining, so the JIT keeps each one as its own call
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ZXing;
using ZXing.QrCode;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Management;
namespace ValviLor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			eIQAJ3BrGWBNhiB9AM.edJcH9OrQ64WNrbZRf.HW99OtjzYrd9O();
		}

		/// <summary>
		/// Always returns the constant true. Because of NoInlining, a caller's branch on this value
		/// stays a real call and is not folded away by the JIT.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnTrue()
		{
			return true;
		}

		/// <summary>
		/// Always returns the constant false, kept as a real call by NoInlining just like
		/// ReturnTrue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnFalse()
		{
			return false;
		}

		/// <summary>
		/// The returned Graphics holds a device context and is IDisposable. Pass it to
		/// DisposeObject once GetDpiX or GetDpiY has been read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateControlGraphics(object e)
		{
			return ((Control)e).CreateGraphics();
		}

		/// <summary>
		/// Horizontal resolution of the device the Graphics draws on, for example 96 at 100%
		/// scaling or 144 at 150%.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetDpiX(object e)
		{
			return ((Graphics)e).DpiX;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetDpiY(object e)
		{
			return ((Graphics)e).DpiY;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object e, object i)
		{
			return MessageBox.Show((string)e, (string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMacAddress()
		{
			return FunctionCollection.getMACAddress();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatThree(object e, object i, object m)
		{
			return string.Concat((string)e, (string)i, (string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RestGet(object e, object i)
		{
			return ((RestClient)e).Get((string)i);
		}

		/// <summary>
		/// Splits on any of the given characters. If the array is null or empty, String.Split
		/// splits on whitespace instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object e, object i)
		{
			return ((string)e).Split((char[])i);
		}

		/// <summary>
		/// Replaces every occurrence. A null or empty search string throws, and a null replacement
		/// removes the matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceString(object e, object i, object m)
		{
			return ((string)e).Replace((string)i, (string)m);
		}

		/// <summary>
		/// Uses a culture-sensitive search. It returns -1 when the text is absent and 0 when the
		/// search string is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IndexOfString(object e, object i)
		{
			return ((string)e).IndexOf((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object e, bool i)
		{
			((Control)e).Visible = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object e, object i)
		{
			((Control)e).Text = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object e)
		{
			return ((Form)e).ShowDialog();
		}

		/// <summary>
		/// The string != operator compares contents ordinally, not references, so two null values
		/// count as equal and give false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringsDiffer(object e, object i)
		{
			return (string)e != (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentDirectory()
		{
			return Environment.CurrentDirectory;
		}

		/// <summary>
		/// If the second part is rooted, the first is dropped. For example, Combine("C:\\a",
		/// "C:\\b") gives "C:\\b".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CombinePath(object e, object i)
		{
			return Path.Combine((string)e, (string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FileExists(object e)
		{
			return File.Exists((string)e);
		}

		/// <summary>
		/// Reads the whole file into memory. With no byte-order mark, the text is decoded as UTF-8.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadFileText(object e)
		{
			return File.ReadAllText((string)e);
		}

		/// <summary>
		/// A null operand is treated as an empty string, so ConcatTwo(null, "x") gives "x".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatTwo(object e, object i)
		{
			return (string)e + (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringsEqual(object e, object i)
		{
			return (string)e == (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckActivated(object e)
		{
			return FrmLoding.isActived((string)e);
		}

		/// <summary>
		/// Converts through XName's implicit operator, which also accepts the "{namespace}local"
		/// form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToXName(object e)
		{
			return (XName)(string)e;
		}

		/// <summary>
		/// XContainer.Add accepts any object: nodes and attributes are inserted, enumerables are
		/// flattened, and other values are added as text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddXContent(object e, object i)
		{
			((XContainer)e).Add(i);
		}

		/// <summary>
		/// Writes the document to the path and overwrites any existing file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveXDocument(object e, object i)
		{
			((XDocument)e).Save((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallLoadLevelPar()
		{
			LoadLevelPar();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallLoadPenLevelPar()
		{
			LoadPenLevelPar();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallLoadZTLevelPar()
		{
			LoadZTLevelPar();
		}

		/// <summary>
		/// Pixel offset from the top of the parent's client area.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTop(object e, int i)
		{
			((Control)e).Top = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLeft(object e, int i)
		{
			((Control)e).Left = i;
		}

		/// <summary>
		/// The folder of the executable. Unlike GetCurrentDirectory, this does not change when the
		/// process changes its working directory.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStartupPath()
		{
			return Application.StartupPath;
		}

		/// <summary>
		/// Each array entry is one line with its terminator removed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadFileLines(object e)
		{
			return File.ReadAllLines((string)e);
		}

		/// <summary>
		/// Takes m characters starting at index i, so ("abcdef", 2, 3) gives "cde". It throws
		/// ArgumentOutOfRangeException when i + m exceeds the length.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Substring(object e, int i, int m)
		{
			return ((string)e).Substring(i, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithButtons(object e, object i, MessageBoxButtons m)
		{
			return MessageBox.Show((string)e, (string)i, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object e)
		{
			return ((string)e).Length;
		}

		/// <summary>
		/// Regex.Match never returns null. A failed match comes back with Success false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RegexMatch(object e, object i)
		{
			return ((Regex)e).Match((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsGroupSuccess(object e)
		{
			return ((System.Text.RegularExpressions.Group)e).Success;
		}

		/// <summary>
		/// Zero-based position of the match in the input. It is only meaningful when IsGroupSuccess
		/// returned true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCaptureIndex(object e)
		{
			return ((System.Text.RegularExpressions.Capture)e).Index;
		}

		/// <summary>
		/// A null string gives 0. "70000" throws OverflowException because the range is 0 to 65535,
		/// and non-numeric text throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ushort ConvertToUInt16(object e)
		{
			return Convert.ToUInt16((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixTitle1Image()
		{
			return Properties.Resources.FixTitle1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureImage(object e, object i)
		{
			((PictureBox)e).Image = (Image)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPicSynchLearn1Image()
		{
			return Properties.Resources.PicSynchLearn1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetScoreAnalysis1Image()
		{
			return Properties.Resources.ScoreAnalysis1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTagPractice1Image()
		{
			return Properties.Resources.TagPractice1;
		}

		/// <summary>
		/// Passing an owner window makes the box modal to that window and centres it there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowOwnedMessage(object e, object i, object m, MessageBoxButtons o)
		{
			return MessageBox.Show((IWin32Window)e, (string)i, (string)m, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object e)
		{
			((Control)e).Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HideControl(object e)
		{
			((Control)e).Hide();
		}

		/// <summary>
		/// In a 64-bit process, a pointer value outside the int range makes this explicit
		/// conversion throw OverflowException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int PointerToInt(IntPtr e)
		{
			return (int)e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr IntToPointer(int e)
		{
			return (IntPtr)e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMax1Image()
		{
			return Properties.Resources.Max1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMin1Image()
		{
			return Properties.Resources.Min1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetWrittenTra1Image()
		{
			return Properties.Resources.WrittenTra1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMin2Image()
		{
			return Properties.Resources.Min2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMax2Image()
		{
			return Properties.Resources.Max2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWindowState(object e, FormWindowState i)
		{
			((Form)e).WindowState = i;
		}

		/// <summary>
		/// Ends the process at once with the given exit code. Code after the call does not run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExitProcess(int e)
		{
			Environment.Exit(e);
		}

		/// <summary>
		/// Replaces the whole attribute set instead of adding a flag. For example, setting Normal
		/// also clears ReadOnly and Hidden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAttributes(object e, FileAttributes i)
		{
			((FileSystemInfo)e).Attributes = i;
		}

		/// <summary>
		/// Lists only the files directly inside the folder, not those in subfolders.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDirectoryFiles(object e)
		{
			return ((DirectoryInfo)e).GetFiles();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFileDirectory(object e)
		{
			return ((FileInfo)e).Directory;
		}

		/// <summary>
		/// Creates every missing parent folder. An existing folder is not an error, and its
		/// DirectoryInfo is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateDirectory(object e)
		{
			return Directory.CreateDirectory((string)e);
		}

		/// <summary>
		/// The last path segment only, for example "b.txt" for "C:\\a\\b.txt".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEntryName(object e)
		{
			return ((FileSystemInfo)e).Name;
		}

		/// <summary>
		/// Null entries in the array are treated as empty strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object e)
		{
			return string.Concat((string[])e);
		}

		/// <summary>
		/// The overload without an overwrite flag throws IOException if the target file already
		/// exists. The new FileInfo is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CopyFile(object e, object i)
		{
			return ((FileInfo)e).CopyTo((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubDirectories(object e)
		{
			return ((DirectoryInfo)e).GetDirectories();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFullName(object e)
		{
			return ((FileSystemInfo)e).FullName;
		}

		/// <summary>
		/// For a DirectoryInfo, Delete() removes only an empty folder and otherwise throws
		/// IOException. For a missing file, FileInfo.Delete does not throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DeleteEntry(object e)
		{
			((FileSystemInfo)e).Delete();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTagPractice2Image()
		{
			return Properties.Resources.TagPractice2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixTitle2Image()
		{
			return Properties.Resources.FixTitle2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLoading2Image()
		{
			return Properties.Resources.loding2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLoading1Image()
		{
			return Properties.Resources.loding1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetWrittenTra2Image()
		{
			return Properties.Resources.WrittenTra2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPicSynchLearn2Image()
		{
			return Properties.Resources.PicSynchLearn2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetScoreAnalysis2Image()
		{
			return Properties.Resources.ScoreAnalysis2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CombinePathThree(object e, object i, object m)
		{
			return Path.Combine((string)e, (string)i, (string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DirectoryExists(object e)
		{
			return Directory.Exists((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowSimpleMessage(object e)
		{
			return MessageBox.Show((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StartProcess(object e)
		{
			// With a URL the default browser opens; on Unix the file or URL goes to xdg-open. The
			// result can be null when no new process is started.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				// The path is wrapped in quotes so that a value containing spaces reaches xdg-open
				// as one argument.
				return Process.Start("xdg-open", "\"" + (string)e + "\"");
			}
			return Process.Start((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetWebStationActiveImage()
		{
			return Properties.Resources.WebStation_active;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetWebStationImage()
		{
			return Properties.Resources.WebStation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBuyActiveCodeActiveImage()
		{
			return Properties.Resources.BuyActiveCode_active;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBuyActiveCodeImage()
		{
			return Properties.Resources.BuyActiveCode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetConsultOnlineActiveImage()
		{
			return Properties.Resources.consultOnline_active;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetConsultOnlineImage()
		{
			return Properties.Resources.consultOnline;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserNoteForm()
		{
			return FrmUserNote.getUserNoteFormInstance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BringControlToFront(object e)
		{
			((Control)e).BringToFront();
		}

		/// <summary>
		/// The collection is live, so clearing or adding through it changes the control straight
		/// away.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListViewItems(object e)
		{
			return ((ListView)e).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearListViewItems(object e)
		{
			((ListView.ListViewItemCollection)e).Clear();
		}

		/// <summary>
		/// Fills placeholders {0}, {1} and {2}. For example, "{0}-{1}-{2}" with 1, 2 and 3 gives
		/// "1-2-3", and a placeholder {3} throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatThree(object e, object i, object m, object o)
		{
			return string.Format((string)e, i, m, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ComputeMD5Hash(object e)
		{
			return getMD5Hash(e);
		}

		/// <summary>
		/// The MD5 instance is IDisposable, and its ComputeHash returns 16 bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateMD5()
		{
			return MD5.Create();
		}

		/// <summary>
		/// On .NET Framework, Encoding.Default is the system ANSI code page, so text with non-ASCII
		/// characters can give different bytes, and hashes, on machines with different locales.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDefaultEncoding()
		{
			return Encoding.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEncodedBytes(object e, object i)
		{
			return ((Encoding)e).GetBytes((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ComputeHash(object e, object i)
		{
			return ((HashAlgorithm)e).ComputeHash((byte[])i);
		}

		/// <summary>
		/// Uses the current culture, so under a Turkish culture "i" becomes a dotted capital I.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToUpperString(object e)
		{
			return ((string)e).ToUpper();
		}

		/// <summary>
		/// Returns the same StringBuilder, so calls can be chained.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AppendString(object e, object i)
		{
			return ((System.Text.StringBuilder)e).Append((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadXDocument(object e)
		{
			return XDocument.Load((string)e);
		}

		/// <summary>
		/// Searches direct children only and returns the first match, or null when there is none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetXElement(object e, object i)
		{
			return ((XContainer)e).Element((XName)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetIntListCount(object e)
		{
			return ((List<int>)e).Count;
		}

		/// <summary>
		/// Returns the new ListViewItem. The given text becomes its first column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddListViewItem(object e, object i)
		{
			return ((ListView.ListViewItemCollection)e).Add((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListViewItem(object e, int i)
		{
			return ((ListView.ListViewItemCollection)e)[i];
		}

		/// <summary>
		/// SubItems[0] is the item's own text, so column n of the row is at index n.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubItems(object e)
		{
			return ((ListViewItem)e).SubItems;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddSubItem(object e, object i)
		{
			return ((ListViewItem.ListViewSubItemCollection)e).Add((string)i);
		}

		/// <summary>
		/// Concatenates the text of all descendant nodes. For
		/// &lt;a&gt;x&lt;b&gt;y&lt;/b&gt;&lt;/a&gt;, the value is "xy".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetXElementValue(object e)
		{
			return ((XElement)e).Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubItem(object e, int i)
		{
			return ((ListViewItem.ListViewSubItemCollection)e)[i];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubItemText(object e)
		{
			return ((ListViewItem.ListViewSubItem)e).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSubItemText(object e, object i)
		{
			((ListViewItem.ListViewSubItem)e).Text = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		/// <summary>
		/// Colours the whole row unless the item's UseItemStyleForSubItems is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemForeColor(object e, Color i)
		{
			((ListViewItem)e).ForeColor = i;
		}

		/// <summary>
		/// Parses with the current culture, so "1.5" fails or misreads under a comma-decimal
		/// culture. A null string gives 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double StringToDouble(object e)
		{
			return Convert.ToDouble((string)e);
		}

		/// <summary>
		/// Setting any value other than None on a form shown through ShowFormDialog closes it, and
		/// ShowDialog then returns that value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDialogResult(object e, DialogResult i)
		{
			((Form)e).DialogResult = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearIntList(object e)
		{
			((List<int>)e).Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearStringList(object e)
		{
			((List<string>)e).Clear();
		}

		/// <summary>
		/// Returns null when the attribute is absent. GetXAttributeValue would then throw
		/// NullReferenceException on that null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetXAttribute(object e, object i)
		{
			return ((XElement)e).Attribute((XName)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetXAttributeValue(object e)
		{
			return ((XAttribute)e).Value;
		}

		/// <summary>
		/// A null string gives 0. Values outside the int range throw OverflowException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StringToInt32(object e)
		{
			return Convert.ToInt32((string)e);
		}

		/// <summary>
		/// Returns false once the sequence is exhausted. Call DisposeObject on the enumerator
		/// afterwards if it implements IDisposable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNextEnumerator(object e)
		{
			return ((System.Collections.IEnumerator)e).MoveNext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object e)
		{
			((IDisposable)e).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetControlHeight(object e)
		{
			return ((Control)e).Height;
		}

		/// <summary>
		/// Every int converts to double exactly, since double holds integers up to 2^53 without
		/// loss.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double IntToDouble(int e)
		{
			return Convert.ToDouble(e);
		}
    }
}
