/*
 * Extracts a zip archive at the source path into the target folder, creating the folder when it is
 * missing.
 */
using System.IO.Compression;

namespace ValviLor
{
    internal static class GeneratorClass
    {
        /// <summary>
        /// 把试题压缩包解压到目标文件夹
        /// </summary>
        public static void DeCompressTopic(object source, object target, uint OperID, bool QuestionFlag, object extra)
        {
            // Throws if a file being extracted already exists in target.
            ZipFile.ExtractToDirectory((string)source, (string)target);
        }
    }
}
