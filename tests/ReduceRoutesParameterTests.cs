/*
 * Tests the route reduction dialog by showing it through Ui.Run and comparing the calls logged by
 * CeReduceRoutesParameter with the values Program.ReadBack reports. Toggling the check box asks
 * the host first with the new value and reports afterwards only when the change is allowed. OK
 * asks the host, while Cancel closes without asking. The number boxes fall back to their last good
 * value.
 */
using System.Windows.Forms;
using VISSIMFormsCSExample;
using Xunit;

namespace VISSIMFormsCS.Tests
{
    public class ReduceRoutesParameterTests
    {
        private readonly frmReduceRoutesParameter mDlg = Program.CreateRoutes();

        public ReduceRoutesParameterTests()
        {
            // Starts capturing the host's output anew for this test's dialog.
            Ui.HostLines();
        }

        [Fact]
        public void OpeningReachesOnLoadAndShowsTheDesignedValues()
        {
            string strShown = null;
            // The values are read while the dialog is shown, after OnLoad has run.
            Ui.Run(mDlg, () => strShown = Program.ReadBack(mDlg), () => mDlg.CancelButton.PerformClick());

            Assert.Equal(new[] { "CeReduceRoutesParameter.OnLoad()" }, Ui.HostLines());
            Assert.Equal("chkReduceNumRoutes: False\nrebRelMinVolume: 0.05\ninbAbsMinVolume: 2\ninbMaxNumRoutes: 10\n", strShown);
        }

        [Fact]
        public void TogglingAsksTheHostFirstWithTheNewValueAndTellsItAfter()
        {
            // The first click is allowed, giving Before(True) and then After(True). The second
            // click is refused, so only Before(False) appears and the box stays checked.
            Ui.Run(mDlg,
                () => Ui.Click(mDlg.chkReduceNumRoutes),
                () => mDlg.mEventHandler.mRefuse = true,
                () => Ui.Click(mDlg.chkReduceNumRoutes),
                () => mDlg.CancelButton.PerformClick());

            Assert.Equal(new[] { "CeReduceRoutesParameter.OnLoad()",
                "CeReduceRoutesParameter.BeforeChanged_chkReduceNumRoutes(True)",
                "CeReduceRoutesParameter.AfterChanged_chkReduceNumRoutes(True)",
                "CeReduceRoutesParameter.BeforeChanged_chkReduceNumRoutes(False)" }, Ui.HostLines());
            Assert.True(mDlg.chkReduceNumRoutes.Checked);
        }

        [Fact]
        public void OkAsksTheHostAndARefusalKeepsTheDialogOpen()
        {
            bool bOpenAfterRefusal = false;
            DialogResult result = Ui.Run(mDlg,
                () => mDlg.mEventHandler.mRefuse = true,
                () => mDlg.AcceptButton.PerformClick(),
                () => bOpenAfterRefusal = mDlg.Visible,
                () => mDlg.mEventHandler.mRefuse = false,
                () => mDlg.AcceptButton.PerformClick());

            Assert.True(bOpenAfterRefusal);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "CeReduceRoutesParameter.OnLoad()", "CeReduceRoutesParameter.OnOk()", "CeReduceRoutesParameter.OnOk()" }, Ui.HostLines());
        }

        [Fact]
        public void CancelClosesWithoutAskingTheHost()
        {
            // Even with mRefuse set, Cancel closes with DialogResult.Cancel, because it never
            // consults the host.
            DialogResult result = Ui.Run(mDlg, () => mDlg.mEventHandler.mRefuse = true, () => mDlg.CancelButton.PerformClick());

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(new[] { "CeReduceRoutesParameter.OnLoad()" }, Ui.HostLines());
        }

        [Fact]
        public void ANumberThatIsNoneOrOutOfRangeGivesWayToTheLastGoodValue()
        {
            // An inbMaxNumRoutes of 0 is out of range and returns to 10. The text 0.5 is kept and
            // shown as 0.50. The word "zwei" is no number and returns to 2. ValidateChildren
            // raises the Validating handlers that do these repairs.
            Ui.Run(mDlg,
                () => mDlg.inbMaxNumRoutes.Text = "0",
                () => mDlg.rebRelMinVolume.Text = "0.5",
                () => mDlg.inbAbsMinVolume.Text = "zwei",
                () => mDlg.ValidateChildren(),
                () => mDlg.AcceptButton.PerformClick());

            Assert.Equal("chkReduceNumRoutes: False\nrebRelMinVolume: 0.50\ninbAbsMinVolume: 2\ninbMaxNumRoutes: 10\n", Program.ReadBack(mDlg));
        }
    }
}
