/*
 * Handles a button click that launches an external program chosen by PublicCls.SubjCode, after
 * checking that the selected tree node's text starts and ends with particular table strings. Most
 * branches read the first value of a subkey under HKEY_LOCAL_MACHINE and drop its last seven
 * characters to get an install directory, then look for a file beneath it. Three branches fall
 * back to the first line of a config file in the startup folder and then offer a file dialog. The
 * other branches require the registry value and file to exist and then start a program from the
 * work directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ValviLor
{
	public partial class FrmSynLeMac : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button20_Click(object sender, EventArgs e)
		{
			// Starts as null so the finally block can tell whether the key was ever opened.
			RegistryKey registryKey = null;
			try
			{
				// Only the first and last characters of the node text are compared; a null
				// selection or empty text throws, and the empty catch ends the handler silently.
				if (this.TreeVieChap.SelectedNode.Text.Substring(0, 1) != StringTable.Get(12216) || this.TreeVieChap.SelectedNode.Text.Substring(this.TreeVieChap.SelectedNode.Text.Length - 1, 1) != StringTable.Get(2430))
				{
					MessageBox.Show(StringTable.Get(16498), StringTable.Get(16554), MessageBoxButtons.OK);
					return;
				}
				// Serves as the working directory for every ShellExecute call and as the base path
				// for the Process.Start calls.
				string workDir = Application.StartupPath + StringTable.Get(15204);
				// OpenSubKey returns null when the subkey is absent, so the next line throws and
				// the handler exits through the catch.
				registryKey = Registry.LocalMachine.OpenSubKey(StringTable.Get(15696));
				string[] valueNames = registryKey.GetValueNames();
				string installDir = "";
				string configFile = Application.StartupPath + StringTable.Get(15782);
				string[] lines;
				string programPath;
				DialogResult dialogResult;
				// Subject codes that match no branch do nothing beyond closing the key.
				if (PublicCls.SubjCode == StringTable.Get(8))
				{
					if (valueNames.Length != 0)
					{
						// Only the first value name is used; a value of 20 characters leaves its
						// first 13 as the directory, and a value under seven characters makes
						// Substring throw.
						installDir = registryKey.GetValue(valueNames[0].ToString()).ToString().Substring(0, registryKey.GetValue(valueNames[0].ToString()).ToString().Length - 7);
						if (File.Exists(installDir + StringTable.Get(15988)))
						{
							ShellExecute(this.Handle, StringTable.Get(15976), installDir + StringTable.Get(15988), "", workDir, 1);
							return;
						}
					}
					// Fallback path: the trimmed first line of the config file is treated as the
					// program to open.
					if (File.Exists(configFile))
					{
						lines = File.ReadAllLines(configFile);
						if (lines.Length != 0)
						{
							ShellExecute(this.Handle, StringTable.Get(15976), lines[0].Trim(), "", workDir, 1);
							return;
						}
					}
					// On Yes, the file dialog is shown, then the config file is read again and its
					// first line is launched.
					dialogResult = MessageBox.Show(StringTable.Get(15812), StringTable.Get(15954), MessageBoxButtons.YesNo);
					if (dialogResult == DialogResult.Yes)
					{
						this.OpFileDia.ShowDialog();
						lines = File.ReadAllLines(configFile);
						ShellExecute(this.Handle, StringTable.Get(15976), lines[0].Trim(), "", workDir, 1);
					}
				}
				else if (PublicCls.SubjCode == StringTable.Get(32))
				{
					// Unlike the first branch, this one has no config-file fallback, and both
					// failures show the same message.
					if (valueNames.Length == 0)
					{
						MessageBox.Show(StringTable.Get(16050), StringTable.Get(15954), MessageBoxButtons.OK);
						return;
					}
					installDir = registryKey.GetValue(valueNames[0].ToString()).ToString().Substring(0, registryKey.GetValue(valueNames[0].ToString()).ToString().Length - 7);
					if (!File.Exists(installDir + StringTable.Get(15988)))
					{
						MessageBox.Show(StringTable.Get(16050), StringTable.Get(15954), MessageBoxButtons.OK);
						return;
					}
					// The existence check is made on a file under the install directory, but the
					// program started comes from the work directory.
					Process.Start(workDir + StringTable.Get(2572));
				}
				else if (PublicCls.SubjCode == StringTable.Get(16))
				{
					if (valueNames.Length != 0)
					{
						installDir = registryKey.GetValue(valueNames[0].ToString()).ToString().Substring(0, registryKey.GetValue(valueNames[0].ToString()).ToString().Length - 7);
						if (File.Exists(installDir + StringTable.Get(16278)))
						{
							ShellExecute(this.Handle, StringTable.Get(15976), installDir + StringTable.Get(16278), "", workDir, 1);
							return;
						}
					}
					if (File.Exists(configFile))
					{
						lines = File.ReadAllLines(configFile);
						if (lines.Length != 0)
						{
							programPath = lines[0];
							// The untrimmed first line must end in a specific seven-character
							// string, so trailing spaces make the match fail, and a line shorter
							// than seven characters throws.
							if (programPath.Substring(programPath.Length - 7, 7) == StringTable.Get(16126))
							{
								Process.Start(programPath.Trim());
								return;
							}
						}
					}
					dialogResult = MessageBox.Show(StringTable.Get(16144), StringTable.Get(15954), MessageBoxButtons.YesNo);
					if (dialogResult == DialogResult.Yes)
					{
						this.OpFileDia.ShowDialog();
						lines = File.ReadAllLines(configFile);
						ShellExecute(this.Handle, StringTable.Get(15976), lines[0].Trim(), "", workDir, 1);
					}
				}
				else if (PublicCls.SubjCode == StringTable.Get(24))
				{
					if (valueNames.Length != 0)
					{
						// Same flow as the branch above, with a different file name and suffix.
						installDir = registryKey.GetValue(valueNames[0].ToString()).ToString().Substring(0, registryKey.GetValue(valueNames[0].ToString()).ToString().Length - 7);
						if (File.Exists(installDir + StringTable.Get(16464)))
						{
							ShellExecute(this.Handle, StringTable.Get(15976), installDir + StringTable.Get(16464), "", workDir, 1);
							return;
						}
					}
					if (File.Exists(configFile))
					{
						lines = File.ReadAllLines(configFile);
						if (lines.Length != 0)
						{
							programPath = lines[0];
							if (programPath.Substring(programPath.Length - 7, 7) == StringTable.Get(16308))
							{
								Process.Start(programPath.Trim());
								return;
							}
						}
					}
					dialogResult = MessageBox.Show(StringTable.Get(16328), StringTable.Get(15954), MessageBoxButtons.YesNo);
					if (dialogResult == DialogResult.Yes)
					{
						this.OpFileDia.ShowDialog();
						lines = File.ReadAllLines(configFile);
						ShellExecute(this.Handle, StringTable.Get(15976), lines[0].Trim(), "", workDir, 1);
					}
				}
				else if (PublicCls.SubjCode == StringTable.Get(0))
				{
					if (valueNames.Length == 0)
					{
						MessageBox.Show(StringTable.Get(16050), StringTable.Get(15954), MessageBoxButtons.OK);
						return;
					}
					installDir = registryKey.GetValue(valueNames[0].ToString()).ToString().Substring(0, registryKey.GetValue(valueNames[0].ToString()).ToString().Length - 7);
					if (!File.Exists(installDir + StringTable.Get(15988)))
					{
						MessageBox.Show(StringTable.Get(16050), StringTable.Get(15954), MessageBoxButtons.OK);
						return;
					}
					Process.Start(workDir + StringTable.Get(2688));
				}
				else if (PublicCls.SubjCode == StringTable.Get(40) || PublicCls.SubjCode == StringTable.Get(48))
				{
					if (valueNames.Length == 0)
					{
						MessageBox.Show(StringTable.Get(16050), StringTable.Get(15954), MessageBoxButtons.OK);
						return;
					}
					installDir = registryKey.GetValue(valueNames[0].ToString()).ToString().Substring(0, registryKey.GetValue(valueNames[0].ToString()).ToString().Length - 7);
					if (!File.Exists(installDir + StringTable.Get(15988)))
					{
						MessageBox.Show(StringTable.Get(16050), StringTable.Get(15954), MessageBoxButtons.OK);
						return;
					}
					Process.Start(workDir + StringTable.Get(2572));
				}
			}
			catch
			{
			}
			finally
			{
				// Runs on every early return inside the try as well as after exceptions, so the
				// key is closed on each path.
				if (registryKey != null)
				{
					registryKey.Close();
				}
			}
		}
	}
}
