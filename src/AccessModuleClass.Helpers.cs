using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace ValviLor
{
    partial class AccessModuleClass
    {
        /// <summary>
        /// Grades the same way as VF_PF, with the same arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AccessDisp(object FileName, int WhereRows, object Para1, object Para2, object Para3, object Para4, object Para5, object Para6, int Score, object ErrorMsg, object ErrorWhat)
        {
            return VF_PF(FileName, WhereRows, Para1, Para2, Para3, Para4, Para5, Para6, Score, ErrorMsg, ErrorWhat);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool FileExists(object e) => File.Exists(Convert.ToString(e));

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ReadLines(object e, object i) => File.ReadAllLines((string)e, (Encoding)i);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object GetDefaultEncoding() => Encoding.Default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ObjectNotEqual(object e, object i) => Convert.ToString(e) != Convert.ToString(i);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConcatText(object e, object i) => string.Concat(e, i);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int IndexOfText(object e, object i) => Convert.ToString(e).IndexOf((string)i);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TextEquals(object e, object i) => Convert.ToString(e) == Convert.ToString(i);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int ToInt(double e) => Convert.ToInt32(e);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ToDouble(int e) => Convert.ToDouble(e);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TextContains(object e, object i) => Convert.ToString(e).Contains((string)i);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object TrimText(object e) => Convert.ToString(e).Trim();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ToText(object e) => Convert.ToString(e);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object SubText(object e, int i, int m) => Convert.ToString(e).Substring(i, m);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int TextLength(object e) => Convert.ToString(e).Length;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object GetStartupPath() => Application.StartupPath;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConcatAll(object e) => string.Concat((string[])e);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ReplaceText(object e, object i, object m) => Convert.ToString(e).Replace((string)i, (string)m);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsValidAnswer(object e) => !string.IsNullOrEmpty(Convert.ToString(e));
    }
}
