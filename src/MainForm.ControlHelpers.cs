/*
 * Wraps single Windows Forms operations as static internal methods: setting or reading properties
 * of controls, the form, ListView, column headers and picture boxes, subscribing event handlers,
 * and fetching colours, a cursor and images from the project resources. Most receivers and
 * reference arguments arrive as object and are cast to the needed type, so a wrong type fails with
 * InvalidCastException at the cast, and a null receiver fails when its member is used. No method
 * keeps state; each forwards one call and returns its result. The begin and suspend helpers are
 * meant to be paired with the end and resume helpers, as ISupportInitialize and SuspendLayout
 * require.
 */
using ValviLor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ValviLor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// NoInlining keeps each helper from being inlined, so it stays a separate call; Width is
        /// the outer width in pixels, border included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object target)
        {
            return ((Control)target).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, Size value)
        {
            ((Control)target).Size = value;
        }

        /// <summary>
        /// Returns the ListView's collection of selected indices, which is meant to be passed as
        /// the target of GetSelectedIndexAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedIndices(object target)
        {
            return ((ListView)target).SelectedIndices;
        }

        /// <summary>
        /// Reads one position from a SelectedIndexCollection: if rows 2 and 5 are selected,
        /// position 1 gives 5. A position outside 0 to Count minus 1 throws
        /// ArgumentOutOfRangeException, so an empty selection has no valid position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndexAt(object target, int value)
        {
            return ((ListView.SelectedIndexCollection)target)[value];
        }

        /// <summary>
        /// Each image getter reads a property of the generated Resources class, which loads the
        /// named item through the project's ResourceManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetActivateQuestion2Image()
        {
            return Resources.ActivateQuestion2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetActivateQuestion1Image()
        {
            return Resources.ActivateQuestion1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLogOut2Image()
        {
            return Resources.LogOut2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLogOut1Image()
        {
            return Resources.LogOut1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClickLog2Image()
        {
            return Resources.ClickLog2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClickLog1Image()
        {
            return Resources.ClickLog1;
        }

        /// <summary>
        /// Dispose(bool) is protected on Form, so it can be reached here only through a MainForm
        /// reference; passing true also releases managed components.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object target, bool value)
        {
            ((MainForm)target).Dispose(value);
        }

        /// <summary>
        /// Passes the integer token to another member and returns the RuntimeTypeHandle it yields;
        /// GetTypeFromHandle below turns that handle into a Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return edchuNQcjgWHR5B5RQ.eIM7scwmBYAbNF4rtC.gcH9Ot7oBTPD3(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// BeginInit puts a component in initialization mode; EndInitialize must follow once its
        /// properties are set, or the component may stay uninitialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object target)
        {
            ((ISupportInitialize)target).BeginInit();
        }

        /// <summary>
        /// SuspendLayout defers layout until a matching ResumeLayout; calls nest, so every suspend
        /// needs one resume before layout runs again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        /// <summary>
        /// Same body as SuspendControlLayout: the cast is to Control, so a form or any control is
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// TabIndex sets the control's place in the Tab key order among its siblings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        /// <summary>
        /// The cast to ButtonBase limits this to buttons, check boxes and radio buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseWaitCursor(object target, bool value)
        {
            ((Control)target).UseWaitCursor = value;
        }

        /// <summary>
        /// Event helpers use +=, so subscribing the same handler twice makes it run twice per
        /// event; the value must be an EventHandler delegate or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object value)
        {
            ((Control)target).Click += (EventHandler)value;
        }

        /// <summary>
        /// An anchored edge keeps its distance to the same edge of the parent when the parent is
        /// resized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        /// <summary>
        /// SizeMode decides how the image fits the box, for example stretched or kept at original
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureSizeMode(object target, PictureBoxSizeMode value)
        {
            ((PictureBox)target).SizeMode = value;
        }

        /// <summary>
        /// The cast is to PictureBox rather than Control, so any other control type throws here
        /// although TabIndex exists on every control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureTabIndex(object target, int value)
        {
            ((PictureBox)target).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureTabStop(object target, bool value)
        {
            ((PictureBox)target).TabStop = value;
        }

        /// <summary>
        /// MouseMove and MouseUp take a MouseEventHandler, not a plain EventHandler, so a handler
        /// of the other delegate type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseMoveHandler(object target, object value)
        {
            ((Control)target).MouseMove += (MouseEventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseUpHandler(object target, object value)
        {
            ((Control)target).MouseUp += (MouseEventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMargin(object target, Padding value)
        {
            ((Control)target).Margin = value;
        }

        /// <summary>
        /// MouseEnter and MouseLeave fire as the pointer crosses the control's bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnterHandler(object target, object value)
        {
            ((Control)target).MouseEnter += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeaveHandler(object target, object value)
        {
            ((Control)target).MouseLeave += (EventHandler)value;
        }

        /// <summary>
        /// Returns the control's child collection, which AddChildControl expects as its target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Adding a control to a collection makes that control its child; a control can have only
        /// one parent, so adding it elsewhere moves it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object target, object value)
        {
            ((Control.ControlCollection)target).Add((Control)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// The cursor applies while the pointer is over the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCursor(object target, object value)
        {
            ((Control)target).Cursor = (Cursor)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object target, ImageLayout value)
        {
            ((Control)target).BackgroundImageLayout = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// The ListView helpers below cast to ListView, so they throw on any other control type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, BorderStyle value)
        {
            ((ListView)target).BorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object target)
        {
            return ((ListView)target).Columns;
        }

        /// <summary>
        /// The value must be a true ColumnHeader array; an object array holding column headers
        /// still fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaders(object target, object value)
        {
            ((ListView.ColumnHeaderCollection)target).AddRange((ColumnHeader[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        /// <summary>
        /// WindowText is a system colour, so it follows the user's Windows colour scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        /// <summary>
        /// FullRowSelect and GridLines only show an effect when the ListView is in Details view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFullRowSelect(object target, bool value)
        {
            ((ListView)target).FullRowSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridLines(object target, bool value)
        {
            ((ListView)target).GridLines = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderStyle(object target, ColumnHeaderStyle value)
        {
            ((ListView)target).HeaderStyle = value;
        }

        /// <summary>
        /// When HideSelection is true, selected rows lose their highlight while the ListView lacks
        /// focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object target, bool value)
        {
            ((ListView)target).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightToLeft(object target, RightToLeft value)
        {
            ((Control)target).RightToLeft = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseCompatibleStateImageBehavior(object target, bool value)
        {
            ((ListView)target).UseCompatibleStateImageBehavior = value;
        }

        /// <summary>
        /// Columns and their headers are shown only in Details view, so the column helpers matter
        /// only with that View.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object target, View value)
        {
            ((ListView)target).View = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoubleClickHandler(object target, object value)
        {
            ((Control)target).DoubleClick += (EventHandler)value;
        }

        /// <summary>
        /// The column helpers cast to ColumnHeader; they take the headers themselves, not the
        /// ListView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnText(object target, object value)
        {
            ((ColumnHeader)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((ColumnHeader)target).Width = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnTextAlign(object target, HorizontalAlignment value)
        {
            ((ColumnHeader)target).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLoadingMessageImage()
        {
            return Resources.LodingMsg1;
        }

        /// <summary>
        /// A null image passes the cast and leaves the control with no background image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object target, object value)
        {
            ((Control)target).BackgroundImage = (Image)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetDodgerBlueColor()
        {
            return Color.DodgerBlue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// ImageLocation names a path or URL from which the PictureBox loads its image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageLocation(object target, object value)
        {
            ((PictureBox)target).ImageLocation = (string)value;
        }

        /// <summary>
        /// AutoScaleDimensions records the sizes the layout was designed for; under the chosen
        /// AutoScaleMode, controls scale by current over designed size, so if the design was 6 by
        /// 13 and the current font measures 12 by 26, sizes double.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHoneydewColor()
        {
            return Color.Honeydew;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMainImage()
        {
            return Resources.Main;
        }

        /// <summary>
        /// ClientSize sets the inner area of the form, title bar and borders excluded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// With ControlBox false the title bar shows no minimize, maximize or close buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBox(object target, bool value)
        {
            ((Form)target).ControlBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, hence the cast to MainForm; painting goes to a
        /// back buffer first to cut flicker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleBuffered(object target, bool value)
        {
            ((MainForm)target).DoubleBuffered = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object target, FormBorderStyle value)
        {
            ((Form)target).FormBorderStyle = value;
        }

        /// <summary>
        /// GetObject returns null when no resource has that name and throws ArgumentNullException
        /// on a null name; SetIcon then receives whatever this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value)
        {
            return ((ResourceManager)target).GetObject((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIcon(object target, object value)
        {
            ((Form)target).Icon = (Icon)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// StartPosition takes effect only if set before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        /// <summary>
        /// Activated fires each time the form becomes active, while Load fires once, before the
        /// form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddActivatedHandler(object target, object value)
        {
            ((Form)target).Activated += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object target, object value)
        {
            ((Control)target).SizeChanged += (EventHandler)value;
        }

        /// <summary>
        /// Ends the initialization mode begun by BeginInitialize on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// ResumeLayout(true) runs any pending layout at once; false only lifts the suspension and
        /// leaves layout to the next trigger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// Same body as ResumeControlLayout; it must match an earlier SuspendFormLayout on the same
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
    }
}
