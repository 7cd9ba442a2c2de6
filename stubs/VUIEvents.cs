// Stand-in for VUIEvents, VISSIM's bridge from its dialogs into its native logic (the host, not rebuilt here).
// Each handler writes one line to standard output naming the class, the method and its argument, and answers so
// that the dialog goes on: it allows each change and cancels nothing, unless a test sets mRefuse.
using System;
using Infragistics.Win.UltraWinGrid;

namespace VUIEvents
{
    public class CeBase
    {
        public bool mRefuse;

        public CeBase(long logic)
        {
        }

        // writes the line and tells whether the host refuses
        protected bool Report(string strMethod, object argument = null)
        {
            Console.WriteLine("{0}.{1}({2})", GetType().Name, strMethod, argument);
            return mRefuse;
        }
    }

    public class CeReduceRoutesParameter : CeBase
    {
        public CeReduceRoutesParameter(long logic) : base(logic)
        {
        }

        public void OnLoad()
        {
            Report("OnLoad");
        }

        public bool BeforeChanged_chkReduceNumRoutes(bool bNewValue)
        {
            return !Report("BeforeChanged_chkReduceNumRoutes", bNewValue);
        }

        public void AfterChanged_chkReduceNumRoutes(bool bNewValue)
        {
            Report("AfterChanged_chkReduceNumRoutes", bNewValue);
        }

        public bool OnOk()
        {
            return !Report("OnOk");
        }
    }

    public class CeAnmImportDlg : CeBase
    {
        public CeAnmImportDlg(long logic) : base(logic)
        {
        }

        public void OnLoad()
        {
            Report("OnLoad");
        }

        public bool OnImport()
        {
            return !Report("OnImport");
        }

        public bool OnClose()
        {
            return !Report("OnClose");
        }

        public bool OnCancel()
        {
            return !Report("OnCancel");
        }

        public void AfterChanged_ImportNetwork(bool bChecked)
        {
            Report("AfterChanged_ImportNetwork", bChecked);
        }

        public void AfterChanged_ImportRouting(bool bChecked)
        {
            Report("AfterChanged_ImportRouting", bChecked);
        }

        public void RadioDynAssign_CheckedChanged(bool bChecked)
        {
            Report("RadioDynAssign_CheckedChanged", bChecked);
        }
    }

    // the Before... handlers answer whether to cancel
    public class CePedODMatrix : CeBase
    {
        public CePedODMatrix(long logic) : base(logic)
        {
        }

        public void OnLoad()
        {
            Report("OnLoad");
        }

        public void cbxTimeIntervals_SelectionChangeCommitted(int iTimeIntervalID)
        {
            Report("cbxTimeIntervals_SelectionChangeCommitted", iTimeIntervalID);
        }

        public void AddOrigin()
        {
            Report("AddOrigin");
        }

        public void AddDestination()
        {
            Report("AddDestination");
        }

        public void RemoveOrigins()
        {
            Report("RemoveOrigins");
        }

        public void RemoveDestinations()
        {
            Report("RemoveDestinations");
        }

        public bool grdODMatrix_BeforeRowsDeleted()
        {
            return Report("grdODMatrix_BeforeRowsDeleted");
        }

        public bool grdODMatrix_BeforeCellUpdate(BeforeCellUpdateEventArgs e)
        {
            return Report("grdODMatrix_BeforeCellUpdate");
        }

        public void grdODMatrix_AfterCellUpdate(UltraGridCell cell)
        {
            Report("grdODMatrix_AfterCellUpdate", cell.Column.Key);
        }

        public bool grdODMatrix_BeforeMultiCellOperation(BeforeMultiCellOperationEventArgs e)
        {
            return Report("grdODMatrix_BeforeMultiCellOperation", e.Operation);
        }

        public bool grdODMatrix_BeforeExitEditMode(BeforeExitEditModeEventArgs e)
        {
            return Report("grdODMatrix_BeforeExitEditMode");
        }

        public void grdODMatrix_AfterExitEditMode()
        {
            Report("grdODMatrix_AfterExitEditMode");
        }

        public void grdODMatrix_AfterRowsDeleted()
        {
            Report("grdODMatrix_AfterRowsDeleted");
        }
    }
}
