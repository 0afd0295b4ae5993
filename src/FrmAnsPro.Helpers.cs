/*
 * Wraps single WinForms, string, file and process operations as static methods that take loosely
 * typed object arguments, cast each one to the concrete type, and make exactly one framework call.
 * Callers pass controls, strings, resources and delegates through these wrappers instead of using
 * the members directly, so a wrongly typed argument fails here with an InvalidCastException. The
 * methods hold no shared state. The layout wrappers expose SuspendLayout, ResumeLayout and
 * PerformLayout, which WinForms expects around a batch of property changes, with suspend coming
 * before the changes and resume after them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ValviLor
{
    public partial class FrmAnsPro : Form
    {
        internal static void InitializeRuntime()
        {
            // Makes one parameterless static call and ignores any result.
            eIQAJ3BrGWBNhiB9AM.edJcH9OrQ64WNrbZRf.HW99OtjzYrd9O();
        }


        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when i plus m passes the string's end; for example,
        /// "abcdef" with i=2 and m=3 gives "cde".
        /// </summary>
        internal static object Substring(object e, int i, int m) => ((string)e).Substring(i, m);


        /// <summary>
        /// A null argument casts to a null string, and string.Concat treats it as empty, so "a",
        /// null, "b", "c" gives "abc".
        /// </summary>
        internal static object Concat4(object e, object i, object m, object o)
        {
            return string.Concat((string)e, (string)i, (string)m, (string)o);
        }


        /// <summary>
        /// Constant predicates; together with ReturnFalse below they let callers get a fixed bool
        /// through a method call.
        /// </summary>
        internal static bool ReturnTrue() => true;


        internal static bool ReturnFalse() => false;


        /// <summary>
        /// Behaves the same as CloseForm2; closing a form that was shown modelessly also disposes
        /// it.
        /// </summary>
        internal static void CloseForm(object e) => ((Form)e).Close();


        internal static void HideControl(object e) => ((Control)e).Hide();


        internal static void ShowControl(object e) => ((Control)e).Show();


        /// <summary>
        /// Returns the DialogResult of whichever button the user pressed, so callers can branch on
        /// Yes, No, OK and so on.
        /// </summary>
        internal static DialogResult ShowMessageWithIcon(object e, object i, MessageBoxButtons m, MessageBoxIcon o)
        {
            return MessageBox.Show((string)e, (string)i, m, o);
        }


        internal static DialogResult ShowMessage(object e, object i, MessageBoxButtons m)
        {
            return MessageBox.Show((string)e, (string)i, m);
        }


        /// <summary>
        /// The result is a Process array boxed as object, and it is empty rather than null when no
        /// process has that name.
        /// </summary>
        internal static object GetProcessesByName(object e)
        {
            return Process.GetProcessesByName((string)e);
        }


        internal static void CloseForm2(object e) => ((Form)e).Close();


        internal static void SetVisible(object e, bool i) => ((Control)e).Visible = i;


        /// <summary>
        /// Uses the string operator, an ordinal, case-sensitive comparison in which two nulls count
        /// as equal.
        /// </summary>
        internal static bool StringNotEquals(object e, object i)
        {
            return (string)e != (string)i;
        }


        internal static object GetPicID3()
        {
            return Properties.Resources.PicID3;
        }


        internal static void SetLabelImage(object e, object i) => ((Label)e).Image = (Image)i;


        internal static object GetPicID1()
        {
            return Properties.Resources.PicID1;
        }


        internal static void SetControlText(object e, object i) => ((Control)e).Text = (string)i;


        internal static object Concat2(object e, object i)
        {
            return string.Concat((string)e, (string)i);
        }


        /// <summary>
        /// Inserts no separator, so callers must supply one: "C:\app", "\", "x.txt" gives
        /// "C:\app\x.txt".
        /// </summary>
        internal static object ConcatPath(object e, object i, object m)
        {
            return string.Concat((string)e, (string)i, (string)m);
        }


        internal static bool TextEquals(object e, object i)
        {
            return (string)e == (string)i;
        }


        /// <summary>
        /// Returns false instead of throwing for null, empty or malformed paths, and also for
        /// directories.
        /// </summary>
        internal static bool FileExists(object e)
        {
            return File.Exists((string)e);
        }


        /// <summary>
        /// The argument must be a FileSystemInfo such as a FileInfo or DirectoryInfo, not a path
        /// string.
        /// </summary>
        internal static DateTime GetCreationTime(object e) => ((FileSystemInfo)e).CreationTime;


        internal static DateTime GetLastWriteTime(object e) => ((FileSystemInfo)e).LastWriteTime;


        /// <summary>
        /// Positive when e is later than i; a last write at 10:05 minus a creation at 10:00 gives
        /// five minutes.
        /// </summary>
        internal static TimeSpan SubtractTimes(DateTime e, DateTime i)
        {
            return e - i;
        }


        /// <summary>
        /// Convert.ToInt32 on an int returns the same value unchanged.
        /// </summary>
        internal static int ToInt32(int e)
        {
            return Convert.ToInt32(e);
        }


        /// <summary>
        /// Like FileExists, yields false rather than throwing for null or invalid paths.
        /// </summary>
        internal static bool DirectoryExists(object e)
        {
            return Directory.Exists((string)e);
        }


        internal static void DisposeObject(object e) => ((IDisposable)e).Dispose();


        /// <summary>
        /// Form.Dispose(bool) is protected, and this call compiles only because it runs inside
        /// FrmAnsPro. Passing true also releases managed resources such as child controls.
        /// </summary>
        internal static void DisposeForm(object e, bool i) => ((FrmAnsPro)e).Dispose(i);


        /// <summary>
        /// Pairs with ResumeLayoutOf below; until that call, layout changes on the control are
        /// deferred.
        /// </summary>
        internal static void SuspendLayoutOf(object e) => ((Control)e).SuspendLayout();


        internal static object GetArticle()
        {
            return Properties.Resources.Article;
        }


        internal static void SetLocation(object e, Point i) => ((Control)e).Location = i;


        internal static void SetName(object e, object i) => ((Control)e).Name = (string)i;


        internal static void SetSize(object e, Size i) => ((Control)e).Size = i;


        internal static void SetTabIndex(object e, int i) => ((Control)e).TabIndex = i;


        internal static void SetAnchor(object e, AnchorStyles i) => ((Control)e).Anchor = i;


        internal static object GetPicID5()
        {
            return Properties.Resources.PicID5;
        }


        internal static object GetPicID4()
        {
            return Properties.Resources.PicID4;
        }


        internal static object GetPicBJ()
        {
            return Properties.Resources.PicBJ;
        }


        internal static void SetFont(object e, object i) => ((Control)e).Font = (Font)i;


        internal static Color GetYellow()
        {
            return Color.Yellow;
        }


        internal static void SetBackColor(object e, Color i) => ((Control)e).BackColor = i;


        internal static Color GetDeepSkyBlue()
        {
            return Color.DeepSkyBlue;
        }


        internal static void SetFlatStyle(object e, FlatStyle i) => ((ButtonBase)e).FlatStyle = i;


        internal static Color GetWhite()
        {
            return Color.White;
        }


        internal static void SetForeColor(object e, Color i) => ((Control)e).ForeColor = i;


        internal static void SetUseVisualStyleBackColor(object e, bool i) => ((ButtonBase)e).UseVisualStyleBackColor = i;


        /// <summary>
        /// The delegate must really be an EventHandler; the handler is added, not substituted, so
        /// registering it twice runs it twice.
        /// </summary>
        internal static void AddClickHandler(object e, object i) => ((Control)e).Click += (EventHandler)i;


        internal static void SetAutoSize(object e, bool i) => ((Control)e).AutoSize = i;


        internal static Color GetRed()
        {
            return Color.Red;
        }


        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }


        internal static object GetAnsProMainOne()
        {
            return Properties.Resources.AnsProMainOne;
        }


        internal static void SetTextAlign(object e, ContentAlignment i) => ((Label)e).TextAlign = i;


        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }


        internal static Color GetMenuTextColor()
        {
            return SystemColors.MenuText;
        }


        internal static void SetMargin(object e, Padding i) => ((Control)e).Margin = i;


        internal static object GetAnsProMainTwo()
        {
            return Properties.Resources.AnsProMainTwo;
        }


        internal static object GetAnsProMainThr()
        {
            return Properties.Resources.AnsProMainThr;
        }


        internal static object GetAnsProMainFou()
        {
            return Properties.Resources.AnsProMainFou;
        }


        internal static Color GetGainsboro()
        {
            return Color.Gainsboro;
        }


        internal static Color GetBlack()
        {
            return Color.Black;
        }


        /// <summary>
        /// Scaling at run time compares these design-time dimensions with the current font or DPI,
        /// according to the mode set next.
        /// </summary>
        internal static void SetAutoScaleDimensions(object e, SizeF i) => ((ContainerControl)e).AutoScaleDimensions = i;


        internal static void SetAutoScaleMode(object e, AutoScaleMode i) => ((ContainerControl)e).AutoScaleMode = i;


        internal static void SetClientSize(object e, Size i) => ((Form)e).ClientSize = i;


        /// <summary>
        /// Returns a Control.ControlCollection, which is the type AddControl casts its first
        /// argument to.
        /// </summary>
        internal static object GetControls(object e) => ((Control)e).Controls;


        /// <summary>
        /// Adding a control to a collection also sets that control's Parent.
        /// </summary>
        internal static void AddControl(object e, object i) => ((Control.ControlCollection)e).Add((Control)i);


        internal static void SetFormBorderStyle(object e, FormBorderStyle i) => ((Form)e).FormBorderStyle = i;


        internal static void SetMaximizeBox(object e, bool i) => ((Form)e).MaximizeBox = i;


        internal static void SetMinimizeBox(object e, bool i) => ((Form)e).MinimizeBox = i;


        internal static void SetFormName(object e, object i) => ((Control)e).Name = (string)i;


        internal static void SetSizeGripStyle(object e, SizeGripStyle i) => ((Form)e).SizeGripStyle = i;


        internal static void SetStartPosition(object e, FormStartPosition i) => ((Form)e).StartPosition = i;


        /// <summary>
        /// The cast requires a FormClosedEventHandler, not a plain EventHandler.
        /// </summary>
        internal static void AddFormClosedHandler(object e, object i) => ((Form)e).FormClosed += (FormClosedEventHandler)i;


        internal static void AddLoadHandler(object e, object i) => ((Form)e).Load += (EventHandler)i;


        /// <summary>
        /// Passing true applies any pending layout immediately instead of deferring it.
        /// </summary>
        internal static void ResumeLayoutOf(object e, bool i) => ((Control)e).ResumeLayout(i);


        internal static void PerformLayoutOf(object e) => ((Control)e).PerformLayout();
    }
}
