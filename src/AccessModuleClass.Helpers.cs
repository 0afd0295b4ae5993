/*
 * AccessDisp passes all eleven arguments through to VF_PF unchanged and returns its verdict. The
 * other members are small static wrappers that take object values, mostly turning them into text
 * with Convert.ToString. Each is marked NoInlining so it stays a separate call.
 */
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

        /// <summary>
        /// Convert.ToString maps null to an empty string, so a null path gives false rather than an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool FileExists(object path) => File.Exists(Convert.ToString(path));

        /// <summary>
        /// Both arguments are cast directly, so anything other than a string path and an Encoding
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ReadLines(object path, object encoding) => File.ReadAllLines((string)path, (Encoding)encoding);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object GetDefaultEncoding() => Encoding.Default;

        /// <summary>
        /// Because null becomes an empty string, null and "" count as equal here and in TextEquals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ObjectNotEqual(object value, object other) => Convert.ToString(value) != Convert.ToString(other);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConcatText(object value, object other) => string.Concat(value, other);

        /// <summary>
        /// Returns -1 when search is absent. A null search throws, because it is cast rather than
        /// converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int IndexOfText(object value, object search) => Convert.ToString(value).IndexOf((string)search);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TextEquals(object value, object other) => Convert.ToString(value) == Convert.ToString(other);

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer and sends halves to the even one: 2.5
        /// gives 2, 3.5 gives 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int ToInt(double value) => Convert.ToInt32(value);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ToDouble(int value) => Convert.ToDouble(value);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool TextContains(object value, object search) => Convert.ToString(value).Contains((string)search);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object TrimText(object value) => Convert.ToString(value).Trim();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ToText(object value) => Convert.ToString(value);

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless start plus length stays within the text, as
        /// with "abc", start 1 and length 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object SubText(object value, int start, int length) => Convert.ToString(value).Substring(start, length);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int TextLength(object value) => Convert.ToString(value).Length;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object GetStartupPath() => Application.StartupPath;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ConcatAll(object parts) => string.Concat((string[])parts);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object ReplaceText(object value, object oldText, object newText) => Convert.ToString(value).Replace((string)oldText, (string)newText);

        /// <summary>
        /// Only null or empty text counts as invalid; a string of spaces such as " " passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsValidAnswer(object answer) => !string.IsNullOrEmpty(Convert.ToString(answer));
    }
}
