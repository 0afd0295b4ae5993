/*
 * Hands out one shared note window, creating a fresh one whenever none exists yet or the previous
 * one has been disposed.
 */
using System.Windows.Forms;

namespace ValviLor
{
    /// <summary>
    /// 学习笔记窗口，全程序只有一个
    /// </summary>
    public class FrmUserNote : Form
    {
        private static FrmUserNote userNoteForm;

        public static FrmUserNote getUserNoteFormInstance()
        {
            if (userNoteForm == null || userNoteForm.IsDisposed)
            {
                userNoteForm = new FrmUserNote();
            }
            return userNoteForm;
        }
    }
}
