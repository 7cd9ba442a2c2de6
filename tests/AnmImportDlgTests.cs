using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VISSIMFormsCSExample;
using Xunit;

namespace VISSIMFormsCS.Tests
{
    public class AnmImportDlgTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own dialog and its own
        /// directory.
        /// </summary>
        private readonly frmAnmImportDlg mDlg = Program.CreateAnmImport();
        /// <summary>
        /// The "N" format gives the GUID as 32 hex digits without hyphens, which yields a fresh
        /// directory name under the temporary path.
        /// </summary>
        private readonly string mDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public AnmImportDlgTests()
        {
            Directory.CreateDirectory(mDirectory);
            // Discards the output of earlier tests and starts capturing, so the first line a test
            // reads is the dialog's OnLoad.
            Ui.HostLines();
        }

        public void Dispose()
        {
            Directory.Delete(mDirectory, true);
        }

        /// <summary>
        /// Ends the modal loop so that Ui.Run returns. The CancelButton also reaches the host,
        /// which logs OnCancel.
        /// </summary>
        private void Close()
        {
            mDlg.CancelButton.PerformClick();
        }

        [Fact]
        public void OpeningReachesOnLoadAndAdjustsTheMinimumSizeToTheDpi()
        {
            // Expected height is 450 plus 60 for each further 96 dpi. At 96 dpi it is 450; at 144
            // dpi, (1.5 − 1) × 60 = 30 gives 480. The width stays 754.
            int iExpectedHeight;
            using (Graphics g = mDlg.CreateGraphics())
                iExpectedHeight = 450 + (int)((g.DpiY / 96F - 1d) * 60d);

            Ui.Run(mDlg, Close);

            Assert.Equal("CeAnmImportDlg.OnLoad()", Ui.HostLines()[0]);
            Assert.Equal(new Size(754, iExpectedHeight), mDlg.MinimumSize);
        }

        [Theory]
        [InlineData("btnDatafile", "edDatafile", "net.anm")]
        [InlineData("btnRoutefile", "edRoutefile", "net.anmRoutes")]
        public void DotsPickAnExistingFileIntoItsField(string strButton, string strField, string strFile)
        {
            // The empty file makes the path typed into the file dialog name a file that exists.
            string strPathName = Path.Combine(mDirectory, strFile);
            File.WriteAllText(strPathName, string.Empty);

            // The answer is armed before the click, because the click opens the file dialog that
            // the answer's own timer then fills in.
            Ui.Run(mDlg,
                () => Ui.AnswerFileDialog(strPathName),
                () => Ui.Find<Button>(mDlg, strButton).PerformClick(),
                Close);

            Assert.Equal(strPathName, Ui.Find<TextBox>(mDlg, strField).Text);
        }

        [Fact]
        public void DotsBesideTheNetworkFilePickItAndNameThePAnmFilesAfterIt()
        {
            // The file is not created, because this button names a file to save.
            string strPathName = Path.Combine(mDirectory, "Netz.inpx");

            Ui.Run(mDlg,
                () => Ui.AnswerFileDialog(strPathName),
                () => Ui.Find<Button>(mDlg, "btnSaveNetwork").PerformClick(),
                Close);

            // The two PAnm fields get bare file names built from the network file's name.
            // Netz.inpx gives Netz.panm and Netz.panmRoutes, without the directory.
            Assert.Equal(strPathName, mDlg.edNetworkFile.Text);
            Assert.Equal("Netz.panm", mDlg.edPAnmFile.Text);
            Assert.Equal("Netz.panmRoutes", mDlg.edPAnmrouteFile.Text);
        }

        [Fact]
        public void CancellingTheDotsOfAFileToSaveKeepsTheFields()
        {
            // The fields are set first, then each of the three dots buttons is cancelled through
            // AnswerFileDialog(null). A cancel must leave every field as it was.
            Ui.Run(mDlg,
                () => mDlg.edNetworkFile.Text = Path.Combine(mDirectory, "Netz.inpx"),
                () => mDlg.edPAnmFile.Text = "Netz.panm",
                () => mDlg.edPAnmrouteFile.Text = "Netz.panmRoutes",
                () => Ui.AnswerFileDialog(null),
                () => Ui.Find<Button>(mDlg, "btnSaveNetwork").PerformClick(),
                () => Ui.AnswerFileDialog(null),
                () => mDlg.btnPAnmFile.PerformClick(),
                () => Ui.AnswerFileDialog(null),
                () => mDlg.btnPAnmrouteFile.PerformClick(),
                Close);

            Assert.Equal(Path.Combine(mDirectory, "Netz.inpx"), mDlg.edNetworkFile.Text);
            Assert.Equal("Netz.panm", mDlg.edPAnmFile.Text);
            Assert.Equal("Netz.panmRoutes", mDlg.edPAnmrouteFile.Text);
        }

        [Theory]
        [InlineData("btnPAnmFile", "edPAnmFile", "Basis.panm")]
        [InlineData("btnPAnmrouteFile", "edPAnmrouteFile", "Basis.panmRoutes")]
        public void DotsBesideThePAnmFilesPickTheirNames(string strButton, string strField, string strFile)
        {
            // A full path is picked, yet only the file name without the directory is expected in
            // the field.
            Ui.Run(mDlg,
                () => Ui.AnswerFileDialog(Path.Combine(mDirectory, strFile)),
                () => Ui.Find<Button>(mDlg, strButton).PerformClick(),
                Close);

            Assert.Equal(strFile, Ui.Find<TextBox>(mDlg, strField).Text);
        }

        [Fact]
        public void TheImportChoicesReachTheHostWithTheirState()
        {
            // Both check editors start unchecked, so each click reports True. Clicking
            // rbStaticRouting unchecks rbDynAssign, which reports False. Closing adds OnCancel.
            Ui.Run(mDlg,
                () => Ui.Click(mDlg.cbImportNetwork),
                () => Ui.Click(mDlg.cbImportRouting),
                () => mDlg.rbDynAssign.PerformClick(),
                () => mDlg.rbStaticRouting.PerformClick(),
                Close);

            Assert.Equal(new[] { "CeAnmImportDlg.OnLoad()", "CeAnmImportDlg.AfterChanged_ImportNetwork(True)",
                "CeAnmImportDlg.AfterChanged_ImportRouting(True)", "CeAnmImportDlg.RadioDynAssign_CheckedChanged(True)",
                "CeAnmImportDlg.RadioDynAssign_CheckedChanged(False)", "CeAnmImportDlg.OnCancel()" }, Ui.HostLines());
        }

        /// <summary>
        /// Each button maps to its host handler and dialog result: Import gives Yes, Close gives
        /// No, Cancel gives Cancel.
        /// </summary>
        [Theory]
        [InlineData("btnImport", "OnImport", DialogResult.Yes)]
        [InlineData("btnClose", "OnClose", DialogResult.No)]
        [InlineData("btnCancel", "OnCancel", DialogResult.Cancel)]
        public void EachButtonAsksTheHostAndARefusalKeepsTheDialogOpen(string strButton, string strHandler, DialogResult expected)
        {
            bool bOpenAfterRefusal = false;
            // The first click is refused, so the handler answers false and the dialog stays
            // visible. The second click is allowed and closes it, so the host is asked twice.
            DialogResult result = Ui.Run(mDlg,
                () => mDlg.mEventHandler.mRefuse = true,
                () => Ui.Find<Button>(mDlg, strButton).PerformClick(),
                () => bOpenAfterRefusal = mDlg.Visible,
                () => mDlg.mEventHandler.mRefuse = false,
                () => Ui.Find<Button>(mDlg, strButton).PerformClick());

            Assert.True(bOpenAfterRefusal);
            Assert.Equal(expected, result);
            string strLine = "CeAnmImportDlg." + strHandler + "()";
            Assert.Equal(new[] { "CeAnmImportDlg.OnLoad()", strLine, strLine }, Ui.HostLines());
        }
    }
}
