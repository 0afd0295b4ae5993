/*
 * Checks how long each expected work file under StrPath was edited for the current
 * PublicCls.SubjCode, then shows a pass or fail status in label18, label21 and label23 and records
 * it in boolWEP. Each check subtracts a file's creation time from its last write time and passes
 * when that span's minutes and seconds add up to at least 60. The subject code decides which files
 * are checked and which boolWEP slot is written. One code returns without checking anything, and
 * an unmatched code leaves every label and flag unchanged. StrPath, PublicCls.SubjCode and
 * PublicCls.PubOperID must be set before the call.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ValviLor
{
	public partial class FrmAnsPro : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs the branch chosen by the subject code and returns right after it, so at most one
		/// branch runs per call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DTQK()
		{
			// When ProtectedStrings reports slot 76 as not ready, the method returns before any
			// label or flag is touched.
			if (!ProtectedStrings.IsReady(76))
			{
				return;
			}
			// In this branch the three files are checked one after another and all write
			// boolWEP[0], so the last file present decides the flag. A label whose file is missing
			// keeps whatever text it had before.
			bool isFirstKind = TextEquals(PublicCls.SubjCode, ProtectedStrings.Get(8));
			if (isFirstKind)
			{
				if (PathExists(CombinePath(StrPath, ProtectedStrings.Get(2516))))
				{
					FileInfo mainFile = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2516)));
					DateTime mainCreated = GetCreationTime(mainFile);
					DateTime mainWritten = GetLastWriteTime(mainFile);
					TimeSpan mainSpan = SubtractTimes(mainWritten, mainCreated);
					// Worked numbers: a span of 1 min 5 s gives 1*60+5 = 65 and passes, and 59 s
					// gives 59 and fails. A last write earlier than creation gives a negative sum
					// and fails.
					if (mainSpan.Minutes * 60 + mainSpan.Seconds >= 60)
					{
						SetControlText(label18, StatusOkText());
						boolWEP[0] = true;
					}
					else
					{
						SetControlText(label18, StatusFailText());
						boolWEP[0] = false;
					}
				}
				if (PathExists(CombinePath(StrPath, ProtectedStrings.Get(2536))))
				{
					FileInfo secondFile = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2536)));
					DateTime secondCreated = GetCreationTime(secondFile);
					DateTime secondWritten = GetLastWriteTime(secondFile);
					TimeSpan secondSpan = SubtractTimes(secondWritten, secondCreated);
					if (secondSpan.Minutes * 60 + secondSpan.Seconds >= 60)
					{
						SetControlText(label21, StatusOkText());
						boolWEP[0] = true;
					}
					else
					{
						SetControlText(label21, StatusFailText());
						boolWEP[0] = false;
					}
				}
				// If the third file is missing, label23 is left as it was and boolWEP[0] keeps the
				// result of the earlier checks.
				if (!PathExists(CombinePath(StrPath, ProtectedStrings.Get(2554))))
				{
					return;
				}
				FileInfo thirdFile = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2554)));
				DateTime thirdCreated = GetCreationTime(thirdFile);
				DateTime thirdWritten = GetLastWriteTime(thirdFile);
				TimeSpan thirdSpan = SubtractTimes(thirdWritten, thirdCreated);
				if (thirdSpan.Minutes * 60 + thirdSpan.Seconds >= 60)
				{
					SetControlText(label23, StatusOkText());
					boolWEP[0] = true;
				}
				else
				{
					SetControlText(label23, StatusFailText());
					boolWEP[0] = false;
				}
				return;
			}

			// The checked file sits under a folder named after PubOperID, and ConcatPath joins
			// StrPath, that id and the file name. Only label18 and boolWEP[0] change here.
			bool isOperatorKind = TextEquals(PublicCls.SubjCode, ProtectedStrings.Get(32));
			if (isOperatorKind)
			{
				if (!PathExists(ConcatPath(StrPath, PublicCls.PubOperID.ToString(), ProtectedStrings.Get(2572))))
				{
					return;
				}
				FileInfo operatorFile = new FileInfo((string)ConcatPath(StrPath, PublicCls.PubOperID.ToString(), ProtectedStrings.Get(2572)));
				DateTime operatorCreated = GetCreationTime(operatorFile);
				DateTime operatorWritten = GetLastWriteTime(operatorFile);
				TimeSpan operatorSpan = SubtractTimes(operatorWritten, operatorCreated);
				if (operatorSpan.Minutes * 60 + operatorSpan.Seconds >= 60)
				{
					SetControlText(label18, StatusOkText());
					boolWEP[0] = true;
				}
				else
				{
					SetControlText(label18, StatusFailText());
					boolWEP[0] = false;
				}
				return;
			}

			// This branch writes boolWEP[2]. The first two label groups each pass when either file
			// of their pair shows a span of at least 60.
			bool isPairKind = TextEquals(PublicCls.SubjCode, ProtectedStrings.Get(16));
			if (isPairKind)
			{
				// Presence is tested with FileExists, and one file of the pair is enough to enter
				// the timed check.
				bool firstPairPresent = FileExists(CombinePath(StrPath, ProtectedStrings.Get(2588))) || FileExists(CombinePath(StrPath, ProtectedStrings.Get(2608)));
				if (firstPairPresent)
				{
					// This OK text on label23 does not last, because the final check in this
					// branch always rewrites label23.
					SetControlText(label23, StatusOkText());
					FileInfo pairFileA = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2588)));
					DateTime pairCreatedA = GetCreationTime(pairFileA);
					DateTime pairWrittenA = GetLastWriteTime(pairFileA);
					TimeSpan pairSpanA = SubtractTimes(pairWrittenA, pairCreatedA);
					FileInfo pairFileB = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2608)));
					DateTime pairCreatedB = GetCreationTime(pairFileB);
					DateTime pairWrittenB = GetLastWriteTime(pairFileB);
					TimeSpan pairSpanB = SubtractTimes(pairWrittenB, pairCreatedB);
					// Either file is enough to pass. For example, A at 30 s and B at 90 s gives 30
					// || 90 >= 60, so the pair passes.
					bool pairWorked = pairSpanA.Minutes * 60 + pairSpanA.Seconds >= 60
						|| pairSpanB.Minutes * 60 + pairSpanB.Seconds >= 60;
					if (pairWorked)
					{
						SetControlText(label18, StatusOkText());
						boolWEP[2] = true;
					}
					else
					{
						SetControlText(label18, StatusFailText());
						boolWEP[2] = false;
					}
				}
				else
				{
					// With neither file present, the label shows fail but boolWEP[2] keeps its
					// previous value.
					SetControlText(label18, StatusFailText());
				}

				bool secondPairPresent = FileExists(CombinePath(StrPath, ProtectedStrings.Get(2628))) || FileExists(CombinePath(StrPath, ProtectedStrings.Get(2648)));
				if (secondPairPresent)
				{
					FileInfo pairFileC = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2628)));
					FileInfo pairFileD = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2648)));
					DateTime pairCreatedC = GetCreationTime(pairFileC);
					DateTime pairWrittenC = GetLastWriteTime(pairFileC);
					TimeSpan pairSpanC = SubtractTimes(pairWrittenC, pairCreatedC);
					DateTime pairCreatedD = GetCreationTime(pairFileD);
					DateTime pairWrittenD = GetLastWriteTime(pairFileD);
					TimeSpan pairSpanD = SubtractTimes(pairWrittenD, pairCreatedD);
					bool secondPairWorked = pairSpanC.Minutes * 60 + pairSpanC.Seconds >= 60
						|| pairSpanD.Minutes * 60 + pairSpanD.Seconds >= 60;
					if (secondPairWorked)
					{
						SetControlText(label21, StatusOkText());
						boolWEP[2] = true;
					}
					else
					{
						SetControlText(label21, StatusFailText());
						boolWEP[2] = false;
					}
				}
				else
				{
					SetControlText(label21, StatusFailText());
				}

				// Unlike the three-file branches, a missing last file here sets label23 to fail
				// before returning.
				if (!FileExists(CombinePath(StrPath, ProtectedStrings.Get(2668))))
				{
					SetControlText(label23, StatusFailText());
					return;
				}
				FileInfo lastFile = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2668)));
				DateTime lastCreated = GetCreationTime(lastFile);
				DateTime lastWritten = GetLastWriteTime(lastFile);
				TimeSpan lastSpan = SubtractTimes(lastWritten, lastCreated);
				if (lastSpan.Minutes * 60 + lastSpan.Seconds >= 60)
				{
					SetControlText(label23, StatusOkText());
					boolWEP[2] = true;
				}
				else
				{
					SetControlText(label23, StatusFailText());
					boolWEP[2] = false;
				}
				return;
			}

			// This subject code is recognized but runs no checks, so it leaves labels and flags as
			// they were.
			if (TextEquals(PublicCls.SubjCode, ProtectedStrings.Get(24)))
			{
				return;
			}

			// Follows the same three-file pattern as the first branch with other file names:
			// missing files leave their labels unchanged, and the last file present decides
			// boolWEP[0].
			bool isTripleKind = TextEquals(PublicCls.SubjCode, ProtectedStrings.Get(0));
			if (isTripleKind)
			{
				if (PathExists(CombinePath(StrPath, ProtectedStrings.Get(2688))))
				{
					FileInfo tripleFileA = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2688)));
					DateTime tripleCreatedA = GetCreationTime(tripleFileA);
					DateTime tripleWrittenA = GetLastWriteTime(tripleFileA);
					TimeSpan tripleSpanA = SubtractTimes(tripleWrittenA, tripleCreatedA);
					if (tripleSpanA.Minutes * 60 + tripleSpanA.Seconds >= 60)
					{
						SetControlText(label18, StatusOkText());
						boolWEP[0] = true;
					}
					else
					{
						SetControlText(label18, StatusFailText());
						boolWEP[0] = false;
					}
				}
				if (PathExists(CombinePath(StrPath, ProtectedStrings.Get(2710))))
				{
					FileInfo tripleFileB = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2710)));
					DateTime tripleCreatedB = GetCreationTime(tripleFileB);
					DateTime tripleWrittenB = GetLastWriteTime(tripleFileB);
					TimeSpan tripleSpanB = SubtractTimes(tripleWrittenB, tripleCreatedB);
					if (tripleSpanB.Minutes * 60 + tripleSpanB.Seconds >= 60)
					{
						SetControlText(label21, StatusOkText());
						boolWEP[0] = true;
					}
					else
					{
						SetControlText(label21, StatusFailText());
						boolWEP[0] = false;
					}
				}
				if (!PathExists(CombinePath(StrPath, ProtectedStrings.Get(2732))))
				{
					return;
				}
				FileInfo tripleFileC = new FileInfo((string)CombinePath(StrPath, ProtectedStrings.Get(2732)));
				DateTime tripleCreatedC = GetCreationTime(tripleFileC);
				DateTime tripleWrittenC = GetLastWriteTime(tripleFileC);
				TimeSpan tripleSpanC = SubtractTimes(tripleWrittenC, tripleCreatedC);
				if (tripleSpanC.Minutes * 60 + tripleSpanC.Seconds >= 60)
				{
					SetControlText(label23, StatusOkText());
					boolWEP[0] = true;
				}
				else
				{
					SetControlText(label23, StatusFailText());
					boolWEP[0] = false;
				}
				return;
			}

			// This is the last recognized code, and any other code returns with nothing changed.
			bool isOperatorCheckKind = TextEquals(PublicCls.SubjCode, ProtectedStrings.Get(40));
			if (!isOperatorCheckKind)
			{
				return;
			}
			// Uses the same per-operator file and the same outcome as the earlier operator branch.
			// A missing file leaves label18 and boolWEP[0] untouched.
			if (!PathExists(ConcatPath(StrPath, PublicCls.PubOperID.ToString(), ProtectedStrings.Get(2572))))
			{
				return;
			}
			FileInfo checkFile = new FileInfo((string)ConcatPath(StrPath, PublicCls.PubOperID.ToString(), ProtectedStrings.Get(2572)));
			DateTime checkCreated = GetCreationTime(checkFile);
			DateTime checkWritten = GetLastWriteTime(checkFile);
			TimeSpan checkSpan = SubtractTimes(checkWritten, checkCreated);
			if (checkSpan.Minutes * 60 + checkSpan.Seconds >= 60)
			{
				SetControlText(label18, StatusOkText());
				boolWEP[0] = true;
			}
			else
			{
				SetControlText(label18, StatusFailText());
				boolWEP[0] = false;
			}
		}
	}
}
