/*
 * Holds the program's shared state as static fields that forms read and write directly, with no
 * locking or change notification, so a value one form sets is what the next form sees. The groups
 * cover activation details, the current exam and paper (subject code, paper id, per-question
 * answers), data file names, and the chapter, section and answer arrays of synchronised learning.
 * File paths are fixed once, when the type is initialised, from the application's base directory,
 * which is trimmed of any trailing separators and then given exactly one.
 */
using System;
using System.IO;

namespace ValviLor
{
    /// <summary>
    /// 全局公共变量
    /// </summary>
    internal static class PublicCls
    {
        //授权
        public static RestClient client;
        public static string result1;
        public static string surplusActiveValue;
        public static string surplusActivecount;
        public static string ActivateValue;
        public static string ActivateCode = "";
        public static string Activateamount;
        public static string Activatenumber;
        public static string UserID;
        public static string labelName;
        public static string acTextbox;
        public static bool dwkybool;
        public static bool XTTRJZC;

        //考试参数
        public static string SubjCode;
        public static int TempNum;
        public static uint TempNumOne;
        public static int TaoIDInt;
        public static string LevelParameter;
        public static string TicketID;
        public static string TestID;
        public static string StuNO;
        public static string TimeCount;
        /// <summary>
        /// TestCHForm loads ErrChooseFileName instead of ChooseFileName when this is 5, and then
        /// matches questions by child elements rather than by attributes.
        /// </summary>
        public static uint EndInt;
        public static long PubOperID;
        public static int PubSubID;
        public static int PubCXSJScore;
        /// <summary>
        /// Forty fixed slots, one per choice-question position, indexed by ChooseTempID in
        /// TestCHForm; positions 0 to 39 are valid, 40 or more throws IndexOutOfRangeException, and
        /// each slot is null until written.
        /// </summary>
        public static string[] CHScoreID = new string[40];
        public static bool UKETemp;
        public static bool BoolBCTCTemp;
        public static bool BoolJXZT;
        public static bool BoolMNLXNCRE;
        public static bool BoolScoreSS;
        public static bool Bool_XZZT;
        public static bool Bool_Load;
        public static bool Bool_SJLoad;

        //数据文件
        public static string practiceFilePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        public static string practiceFileName = "PracticeInfo.xml";
        public static string trueExamListName = "TrueExamList.xml";
        public static string simulationExamListName = "SimulationExamList.xml";
        public static string ChooseFileName = "TestChoose.xml";
        public static string ErrChooseFileName = "TestErrChoose.xml";
        public static string ScorePointFileName = "ScorePoint.xml";
        /// <summary>
        /// Static initialisers run in textual order, so practiceFilePath must stay above this line;
        /// if it were moved below, it would still be null here and this would be just "Answer". No
        /// separator is appended, so AnswerPath + "7" + name points at a file beside the Answer
        /// folder, while Path.Combine(AnswerPath, name) points inside it.
        /// </summary>
        public static string AnswerPath = practiceFilePath + "Answer";
        /// <summary>
        /// LearPath and XLPath hold the same folder name, so both point at one LearSyn location.
        /// </summary>
        public static string LearPath = "LearSyn";
        public static string XLPath = "LearSyn";

        //同步学习
        public static string[] ChapTab_CopyID;
        public static string[] ChapTab_Name;
        public static string[] ChapTab_SecNum;
        public static string[] ChapTab_SecName;
        public static string[] ChapTab_QuesID;
        public static string[] ChapTab_ExamSite;
        public static string Temp_Copy;
        public static string Temp_Secti;
        public static string Temp_SectiSma;
        public static string Temp_Question;
        public static string CopyID_Publ;
        public static string[] SecNum_Publ;
        public static string[] SecSmaNum_Publ;
        public static string[] ChapSectID_Publ;
        public static string[] Temp_SecNum_Publ;
        public static string[] Temp_SecSmaNum_Publ;
        public static string[] Temp_ExamSite_Publ;
        public static string[] Temp_ChapSectID_Publ;
        public static string[] Video_Publ;
        public static string[] Answers_Publ;
        public static string[] Answers_Stud;
        public static string[] MarkValue_Publ;
        public static string[] Temp_Answers_Publ;
        public static string[] Temp_Answers_Stud;
        public static string[] Temp_MarkValue_Publ;
        public static string[] ExamSite_HandPubl;
        public static string[] ChapSectID_HandPubl;
        public static string[] Mark_Value;
        public static int DQT_int;
        public static int DQT_Ssist;
        /// <summary>
        /// FrmSynLearTests expects button6 to show one of these two captions, depending on which
        /// question is current.
        /// </summary>
        public static string chapterChangeCcultivateContinueWright = "继续改写";
        public static string keepReduceRightPart = "保留右半部分";
    }
}
