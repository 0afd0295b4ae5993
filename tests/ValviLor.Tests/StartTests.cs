/*
 * Checks start-up against the test server and the activation dialog. Without an activation code,
 * start-up is expected to stay in trial mode, show licence info, open exactly one FrmLoding and
 * create the practice record. The dialog shows the activation value as a QR code and keeps polling
 * while activation is unconfirmed.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace ValviLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartAgainstRefusingServerLeavesTrialAndOpensActivationDialog()
        {
            Ui.StartServer();
            PublicCls.ActivateCode = "";
            using (MainForm main = new MainForm())
            {
                main.Show();
                // Single also asserts that start-up opened exactly one activation dialog.
                FrmLoding dialog = Application.OpenForms.OfType<FrmLoding>().Single();
                dialog.Close();

                Assert.False(PublicCls.XTTRJZC);
                Assert.Equal("授权码:无", main.AcTextBox.Text);
                Assert.Equal("授权份数:20452", main.LabelName.Text);
                Assert.Equal("1", PublicCls.surplusActiveValue);
                Assert.StartsWith("设备", PublicCls.ActivateValue);
                Assert.True(File.Exists(PublicCls.practiceFilePath + PublicCls.practiceFileName));
            }
        }

        [Fact]
        public void ActivationDialogShowsActivationValueAsQrAndStaysTrialWhenUnconfirmed()
        {
            Ui.StartServer();
            // The bracketed suffix is expected to be left out of the QR code.
            PublicCls.ActivateValue = "设备02FC00000001 [1]";
            PublicCls.XTTRJZC = false;
            using (MainForm main = new MainForm())
            using (FrmLoding dialog = new FrmLoding(main))
            {
                dialog.Show();
                Bitmap code = (Bitmap)Ui.Get<PictureBox>(dialog, "pic_code").Image;
                BarcodeReader reader = new BarcodeReader();
                // PureBarcode tells ZXing the image holds only the code, and TryHarder trades
                // speed for a more thorough search.
                reader.Options.PureBarcode = true;
                reader.Options.TryHarder = true;
                Assert.Equal("设备02FC00000001", reader.Decode(code)?.Text);

                // A refresh tick without confirmation must not activate, stop the timer or close
                // the dialog.
                Ui.Click(dialog, "RefQRCodTime_Tick");

                Assert.False(PublicCls.XTTRJZC);
                Assert.True(Ui.Get<Timer>(dialog, "RefQRCodTime").Enabled);
                Assert.False(dialog.IsDisposed);
            }
        }
    }
}
