/*
 * Serves every named image from one cache that fills as it is used. Each property passes its own
 * name to Blank, which makes a 1×1 bitmap the first time that name is asked for and returns the
 * same object from then on. Because the key is the property name, paired names such as Max1 and
 * Max2, or RadioA and RadioASelected, get distinct bitmaps, while repeated reads of one name share
 * a single instance. No bitmap exists until its property is first read.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ValviLor.Properties
{
    /// <summary>
    /// 程序的图片资源。原图缺失，每个名称给一张空白占位图，同一名称总是同一张图。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Keyed by the exact property name under the default case-sensitive comparer; entries are
        /// never removed, so a bitmap stays alive for the rest of the process once created.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        /// <summary>
        /// Looks the name up first and builds a bitmap only on a miss, so the first read of Main
        /// adds one entry and every later read of Main returns that identical reference.
        /// </summary>
        private static Bitmap Blank(string name)
        {
            Bitmap image;
            if (!images.TryGetValue(name, out image))
            {
                // One pixel by one is the smallest size Bitmap accepts; a width or height of 0
                // makes the constructor throw ArgumentException.
                image = new Bitmap(1, 1);
                // Stored before returning so the next call finds it; without this line every read
                // would allocate a fresh bitmap and two reads of the same name would no longer be
                // reference-equal.
                images[name] = image;
            }
            // Callers all get the shared cached object, so drawing on it or disposing it affects
            // every later reader of that name.
            return image;
        }

        /// <summary>
        /// Each property runs Blank on every read rather than holding a field; nameof keeps the
        /// cache key equal to the property's own name, so renaming a property renames its key and
        /// two properties can never share one.
        /// </summary>
        internal static Bitmap ActivateQuestion1 => Blank(nameof(ActivateQuestion1));
        internal static Bitmap ActivateQuestion2 => Blank(nameof(ActivateQuestion2));
        internal static Bitmap ActivateQuestionBackground => Blank(nameof(ActivateQuestionBackground));
        internal static Bitmap AnsProMainFou => Blank(nameof(AnsProMainFou));
        internal static Bitmap AnsProMainOne => Blank(nameof(AnsProMainOne));
        internal static Bitmap AnsProMainThr => Blank(nameof(AnsProMainThr));
        internal static Bitmap AnsProMainTwo => Blank(nameof(AnsProMainTwo));
        internal static Bitmap Article => Blank(nameof(Article));
        internal static Bitmap ButGDCTImage => Blank(nameof(ButGDCTImage));
        internal static Bitmap ButtonBJLXImage => Blank(nameof(ButtonBJLXImage));
        internal static Bitmap BuyActiveCode => Blank(nameof(BuyActiveCode));
        /// <summary>
        /// BuyActiveCode and BuyActiveCode_active are separate keys and so separate bitmap objects;
        /// code that swaps between them swaps two different references.
        /// </summary>
        internal static Bitmap BuyActiveCode_active => Blank(nameof(BuyActiveCode_active));
        internal static Bitmap Choosea => Blank(nameof(Choosea));
        internal static Bitmap Chooseb => Blank(nameof(Chooseb));
        internal static Bitmap Choosec => Blank(nameof(Choosec));
        internal static Bitmap Choosed => Blank(nameof(Choosed));
        internal static Bitmap Chooseda => Blank(nameof(Chooseda));
        internal static Bitmap Choosedb => Blank(nameof(Choosedb));
        internal static Bitmap Choosedd => Blank(nameof(Choosedd));
        internal static Bitmap Chooseddc => Blank(nameof(Chooseddc));
        internal static Bitmap ClickLog1 => Blank(nameof(ClickLog1));
        internal static Bitmap ClickLog2 => Blank(nameof(ClickLog2));
        internal static Bitmap ExpictureImage => Blank(nameof(ExpictureImage));
        internal static Bitmap FixTitle1 => Blank(nameof(FixTitle1));
        internal static Bitmap FixTitle2 => Blank(nameof(FixTitle2));
        internal static Bitmap LodingMsg1 => Blank(nameof(LodingMsg1));
        internal static Bitmap LodingMsg4 => Blank(nameof(LodingMsg4));
        internal static Bitmap LogOut1 => Blank(nameof(LogOut1));
        internal static Bitmap LogOut2 => Blank(nameof(LogOut2));
        internal static Bitmap Main => Blank(nameof(Main));
        internal static Bitmap MainFormBackground => Blank(nameof(MainFormBackground));
        internal static Bitmap Max1 => Blank(nameof(Max1));
        internal static Bitmap Max2 => Blank(nameof(Max2));
        internal static Bitmap Min1 => Blank(nameof(Min1));
        internal static Bitmap Min2 => Blank(nameof(Min2));
        internal static Bitmap MinpictureImage => Blank(nameof(MinpictureImage));
        internal static Bitmap PenpictureImage => Blank(nameof(PenpictureImage));
        internal static Bitmap PicBJ => Blank(nameof(PicBJ));
        internal static Bitmap PicHelpImage => Blank(nameof(PicHelpImage));
        internal static Bitmap PicID1 => Blank(nameof(PicID1));
        internal static Bitmap PicID3 => Blank(nameof(PicID3));
        internal static Bitmap PicID4 => Blank(nameof(PicID4));
        internal static Bitmap PicID5 => Blank(nameof(PicID5));
        internal static Bitmap PicSynchLearn1 => Blank(nameof(PicSynchLearn1));
        internal static Bitmap PicSynchLearn2 => Blank(nameof(PicSynchLearn2));
        internal static Bitmap PicSynchLearnImage => Blank(nameof(PicSynchLearnImage));
        internal static Bitmap QuestionAin => Blank(nameof(QuestionAin));
        internal static Bitmap QuestionBin => Blank(nameof(QuestionBin));
        internal static Bitmap QuestionCin => Blank(nameof(QuestionCin));
        internal static Bitmap QuestionDin => Blank(nameof(QuestionDin));
        internal static Bitmap RadioA => Blank(nameof(RadioA));
        /// <summary>
        /// Each letter has a plain and a Selected name, for example RadioA and RadioASelected, and
        /// they map to two different cached bitmaps.
        /// </summary>
        internal static Bitmap RadioASelected => Blank(nameof(RadioASelected));
        internal static Bitmap RadioB => Blank(nameof(RadioB));
        internal static Bitmap RadioBSelected => Blank(nameof(RadioBSelected));
        internal static Bitmap RadioButtonA => Blank(nameof(RadioButtonA));
        internal static Bitmap RadioButtonB => Blank(nameof(RadioButtonB));
        internal static Bitmap RadioButtonC => Blank(nameof(RadioButtonC));
        internal static Bitmap RadioButtonD => Blank(nameof(RadioButtonD));
        internal static Bitmap RadioC => Blank(nameof(RadioC));
        internal static Bitmap RadioCSelected => Blank(nameof(RadioCSelected));
        internal static Bitmap RadioD => Blank(nameof(RadioD));
        internal static Bitmap RadioDSelected => Blank(nameof(RadioDSelected));
        internal static Bitmap ScoreAnalysis1 => Blank(nameof(ScoreAnalysis1));
        internal static Bitmap ScoreAnalysis2 => Blank(nameof(ScoreAnalysis2));
        internal static Bitmap TagPractice1 => Blank(nameof(TagPractice1));
        internal static Bitmap TagPractice2 => Blank(nameof(TagPractice2));
        internal static Bitmap WebStation => Blank(nameof(WebStation));
        internal static Bitmap WebStation_active => Blank(nameof(WebStation_active));
        internal static Bitmap WrittenTra1 => Blank(nameof(WrittenTra1));
        internal static Bitmap WrittenTra2 => Blank(nameof(WrittenTra2));
        /// <summary>
        /// Lower-case and oddly spelled names such as bt_activeBackground and loding1 are keys
        /// exactly as written; Blank does no normalising of case or spelling.
        /// </summary>
        internal static Bitmap bt_activeBackground => Blank(nameof(bt_activeBackground));
        internal static Bitmap consultOnline => Blank(nameof(consultOnline));
        internal static Bitmap consultOnline_active => Blank(nameof(consultOnline_active));
        internal static Bitmap loding1 => Blank(nameof(loding1));
        internal static Bitmap loding2 => Blank(nameof(loding2));
        internal static Bitmap panel2Background => Blank(nameof(panel2Background));
        internal static Bitmap pb_buyActiveCodeImage => Blank(nameof(pb_buyActiveCodeImage));
        internal static Bitmap pb_consoultOnlineImage => Blank(nameof(pb_consoultOnlineImage));
        internal static Bitmap pb_mainWebStationImage => Blank(nameof(pb_mainWebStationImage));
        internal static Bitmap pb_strScoreAnalysisImage => Blank(nameof(pb_strScoreAnalysisImage));
        internal static Bitmap pictureBox9Background => Blank(nameof(pictureBox9Background));
    }
}
