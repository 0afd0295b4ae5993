/*
 * Fills a tree view with chapters and their sections when the form loads, and takes twelve keypad
 * keys as global hotkeys while the form is active. On load, chapter IDs and names and section keys
 * and names are read from XML files into parallel arrays on PublicCls. The tree is built by
 * matching each section key's two-character prefix to a chapter ID. The timer is then started and
 * a left click on the first chapter is simulated, so that chapter opens as if the user had chosen
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace ValviLor
{
    public partial class FrmSynLear : System.Windows.Forms.Form
    {
        private XDocument chapterChooseFile;

        private XElement chapterChooseQueRoot;

        private System.Windows.Forms.TreeView TreeVieChap;

        private System.Windows.Forms.Timer TimerXL;

        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint control, Keys vk);

        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        // With no modifier, these keys go to this window while registered, even when another
        // application has focus, so they are registered only while this window is active.
        private void FrmSynLear_Activated(object sender, EventArgs e)
        {
            // Ids 101 to 112 must stay in step with the unregister loop in FrmSynLear_Deactivate,
            // or a key would stay captured after the form loses focus.
            RegisterHotKey(Handle, 101, 0u, Keys.NumPad1);
            RegisterHotKey(Handle, 102, 0u, Keys.NumPad2);
            RegisterHotKey(Handle, 103, 0u, Keys.NumPad3);
            RegisterHotKey(Handle, 104, 0u, Keys.NumPad4);
            RegisterHotKey(Handle, 105, 0u, Keys.NumPad5);
            RegisterHotKey(Handle, 106, 0u, Keys.NumPad6);
            RegisterHotKey(Handle, 107, 0u, Keys.NumPad7);
            RegisterHotKey(Handle, 108, 0u, Keys.NumPad8);
            RegisterHotKey(Handle, 109, 0u, Keys.NumPad9);
            RegisterHotKey(Handle, 110, 0u, Keys.Subtract);
            RegisterHotKey(Handle, 111, 0u, Keys.Add);
            RegisterHotKey(Handle, 112, 0u, Keys.Return);
        }

        private void FrmSynLear_Deactivate(object sender, EventArgs e)
        {
            // Releases every id registered in FrmSynLear_Activated, from 101 to 112 inclusive.
            for (int id = 101; id <= 112; id++)
            {
                UnregisterHotKey(Handle, id);
            }
        }

        private void FrmSynLear_Load(object sender, EventArgs e)
        {
            string xLpath = PublicCls.XLPath;
            if (PublicCls.SubjCode == "104")
            {
                // Subject code "104" selects a different question file; either way only its root
                // element is kept, in chapterChooseQueRoot.
                chapterChooseFile = XDocument.Load("./" + xLpath + "/chapter/1010100101/Choose.xml");
            }
            else
            {
                chapterChooseFile = XDocument.Load("./" + xLpath + "/chapter/101030101/Choose.xml");
            }
            chapterChooseQueRoot = chapterChooseFile.Root;
            int index = 0;
            uint count = 0u;
            XDocument chapterDocument = XDocument.Load("./" + PublicCls.LearPath + "/chapter/Choose.xml");
            XElement chapterRoot = chapterDocument.Root;
            count = (uint)chapterRoot.Elements().Count();
            // ChapTab_CopyID and ChapTab_Name are parallel: the same index gives one chapter's ID
            // and its name. A chapter without a CopyID or name element makes Value throw on null.
            PublicCls.ChapTab_CopyID = new string[count];
            PublicCls.ChapTab_Name = new string[count];
            IEnumerable<XElement> chapters = chapterRoot.Elements();
            foreach (XElement chapter in chapters)
            {
                PublicCls.ChapTab_CopyID[index] = chapter.Element("CopyID").Value;
                PublicCls.ChapTab_Name[index] = chapter.Element("name").Value;
                index++;
            }
            index = 0;
            XDocument sectionDocument = XDocument.Load("./LearSyn/Thesaurus.xml");
            XElement sectionRoot = sectionDocument.Root;
            count = (uint)sectionRoot.Elements().Count();
            PublicCls.ChapTab_SecNum = new string[count];
            PublicCls.ChapTab_SecName = new string[count];
            foreach (XElement section in sectionRoot.Elements())
            {
                // The section key is the chapter ID followed by the section number, e.g. CopyID
                // "03" and SecNum "2" give "032".
                PublicCls.ChapTab_SecNum[index] = section.Element("CopyID").Value + section.Element("SecNum").Value;
                PublicCls.ChapTab_SecName[index] = section.Element("SecName").Value;
                index++;
            }
            TreeVieChap.Nodes.Clear();
            for (int i = 0; i < PublicCls.ChapTab_CopyID.Length; i++)
            {
                TreeVieChap.Nodes.Add(PublicCls.ChapTab_Name[i].ToString());
                for (int j = 0; j < PublicCls.ChapTab_SecNum.Length; j++)
                {
                    // A section is placed under a chapter when its key's first two characters
                    // equal that chapter's ID. This only matches two-character IDs, and a key
                    // shorter than two characters makes Substring throw.
                    if (PublicCls.ChapTab_SecNum[j].ToString().Substring(0, 2) == PublicCls.ChapTab_CopyID[i].ToString())
                    {
                        TreeVieChap.Nodes[i].Nodes.Add(PublicCls.ChapTab_SecName[j].ToString());
                    }
                }
            }
            TimerXL.Enabled = true;
            // Reuses the node-click handler to open the first chapter; Nodes[0] throws if the
            // chapter file had no entries.
            TreeNodeMouseClickEventArgs firstChapterClick = new TreeNodeMouseClickEventArgs(TreeVieChap.Nodes[0], MouseButtons.Left, 1, 13, 4);
            TreeVieChap_NodeMouseClick(this, firstChapterClick);
            TreeVieChap.Nodes[0].Checked = true;
            // Set only after the tree is built and the first chapter has been opened.
            PublicCls.Bool_Load = true;
        }
    }
}
