/*
 * Hosts an editable grid of origins against destinations and passes nearly every form, combo and
 * grid event to the CePedODMatrix controller, whose boolean results become the grid's Cancel
 * flags. Copy and paste are handled here: any selected rows or column headers are first turned
 * into a plain cell selection, and only then does the grid's own Copy or Paste run.
 * Header-inclusive copying works by briefly swapping the grid's allowed multi-cell operations. The
 * context-menu tools are routed by key, and the two delete tools are enabled only when rows or
 * columns are selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using VUIEvents;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

namespace VISSIMFormsCS
{
    public partial class frmPedODMatrix : VFormCS.frmBaseDlg2BtnSizeable
    {
        /// <summary>
        /// Built from the logic value passed to the constructor. The grid handlers return its
        /// answers straight into e.Cancel, so a true from it blocks the grid operation.
        /// </summary>
        public CePedODMatrix mEventHandler;

        public frmPedODMatrix(long logic)
        {
            mEventHandler = new CePedODMatrix(logic);

            InitializeComponent();

            // Runs after InitializeComponent because the toolbar tools only exist once the
            // designer code has added them.
            TranslateToolbar(ultraToolbarsManager1);

            // Allows every multi-cell operation except CopyWithHeaders, Undo and Redo. The "Copy
            // matrix incl. headers" case swaps this mask and then restores this exact value, so
            // both places must stay in step.
            grdODMatrix.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All
                & ~(AllowMultiCellOperation.None | AllowMultiCellOperation.CopyWithHeaders | AllowMultiCellOperation.Undo | AllowMultiCellOperation.Redo);
        }

        #region EventHandlers

        private void frmPedODMatrix_Load(object sender, EventArgs e)
        {
            mEventHandler.OnLoad();
        }

        private void cbxTimeIntervals_SelectionChangeCommitted(object sender, EventArgs e)
        {
            mEventHandler.cbxTimeIntervals_SelectionChangeCommitted(cbxTimeIntervals.SelectedID);
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            string toolKey = e.Tool.Key;
            // Matches on the tool keys set in the designer, not on the translated captions. Any
            // other key, such as the popup menu itself, does nothing.
            switch (toolKey)
            {
                case "Copy":
                    grdODMatrix.PerformAction(UltraGridAction.Copy);
                    break;
                case "Copy matrix":
                    // Adds every non-origin cell to the selection, so the copy takes the whole
                    // matrix body without the origin labels.
                    SellectAllCells();
                    grdODMatrix.PerformAction(UltraGridAction.Copy);
                    break;
                case "Copy matrix incl. headers":
                    // Disables plain Copy and enables CopyWithHeaders so that the following Copy
                    // includes column headers. The mask is restored right after, so Ctrl+C copies
                    // values only again.
                    grdODMatrix.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All
                        & ~(AllowMultiCellOperation.None | AllowMultiCellOperation.Copy | AllowMultiCellOperation.Undo | AllowMultiCellOperation.Redo);
                    SellectAll();
                    grdODMatrix.PerformAction(UltraGridAction.Copy);
                    grdODMatrix.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All
                        & ~(AllowMultiCellOperation.None | AllowMultiCellOperation.CopyWithHeaders | AllowMultiCellOperation.Undo | AllowMultiCellOperation.Redo);
                    break;
                case "Paste":
                    grdODMatrix.PerformAction(UltraGridAction.Paste);
                    break;
                case "Add Origin":
                    mEventHandler.AddOrigin();
                    break;
                case "Add Destination":
                    mEventHandler.AddDestination();
                    break;
                case "Delete Origin(s)":
                    mEventHandler.RemoveOrigins();
                    break;
                case "Delete Destination(s)":
                    mEventHandler.RemoveDestinations();
                    break;
            }
        }

        private void grdODMatrix_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Turns off the grid's own delete prompt, leaving the decision to cancel the deletion
            // to the controller.
            e.DisplayPromptMsg = false;
            e.Cancel = mEventHandler.grdODMatrix_BeforeRowsDeleted();
        }

        private void grdODMatrix_AfterCellUpdate(object sender, CellEventArgs e)
        {
            mEventHandler.grdODMatrix_AfterCellUpdate(e.Cell);
        }

        private void grdODMatrix_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            e.Cancel = mEventHandler.grdODMatrix_BeforeCellUpdate(e);
        }

        private void grdODMatrix_BeforeMultiCellOperation(object sender, BeforeMultiCellOperationEventArgs e)
        {
            // If DoCopyPaste has already performed the copy or paste on a converted selection, the
            // original request is cancelled. The controller is consulted only for operations that
            // are still going ahead.
            if (e.Operation == MultiCellOperation.Copy || e.Operation == MultiCellOperation.Paste)
                e.Cancel = DoCopyPaste(e);

            if (!e.Cancel)
                e.Cancel = mEventHandler.grdODMatrix_BeforeMultiCellOperation(e);
        }

        private void grdODMatrix_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            e.Cancel = mEventHandler.grdODMatrix_BeforeExitEditMode(e);
        }

        private void grdODMatrix_AfterExitEditMode(object sender, EventArgs e)
        {
            mEventHandler.grdODMatrix_AfterExitEditMode();
        }

        private void grdODMatrix_AfterRowsDeleted(object sender, EventArgs e)
        {
            mEventHandler.grdODMatrix_AfterRowsDeleted();
        }

        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Stops any menu from opening while a cell is being edited, so the menu commands
            // cannot act on a half-edited value.
            if (grdODMatrix.ActiveCell != null && grdODMatrix.ActiveCell.IsInEditMode)
            {
                e.Cancel = true;
                return;
            }

            // For example, with two rows selected and no column headers, "Delete Origin(s)" is
            // enabled and "Delete Destination(s)" is disabled.
            ultraToolbarsManager1.Tools["Delete Origin(s)"].SharedProps.Enabled = grdODMatrix.Selected.Rows.Count > 0;
            ultraToolbarsManager1.Tools["Delete Destination(s)"].SharedProps.Enabled = grdODMatrix.Selected.Columns.Count > 0;
        }
        private void grdODMatrix_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
        }

        private void grdODMatrix_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if (e.Type == typeof(ColumnHeader))
            {
                //make selection of origin cells impossible
                if (e.NewSelections.Columns.Count == 1 && e.NewSelections.Columns[0].Column.Key == "origin")
                {
                    e.Cancel = true;
                    SellectAllCells();
                }
            }
        }
        #endregion EventHandlers

        #region GridHelperFunctions

        //select all excluding 'origin'-column
        private void SellectAllCells()
        {
            var cellCollecton = new List<UltraGridCell>();
            // Visits only rows that are filtered in and not group-by rows, across the band 0
            // columns. An empty grid adds nothing.
            foreach(var row in grdODMatrix.Rows.GetFilteredInNonGroupByRows())
            {
                foreach (var column in grdODMatrix.DisplayLayout.Bands[0].Columns)
                {
                    if (column.Key != "origin")
                        cellCollecton.Add(row.Cells[column]);
                }
            }
            if (cellCollecton.Count > 0)
                grdODMatrix.Selected.Cells.AddRange(cellCollecton.ToArray());
        }

        /// <summary>
        /// Selects every column header, including origin, as the source for the header-inclusive
        /// copy.
        /// </summary>
        private void SellectAll()
        {
            var colCollecton = new List<ColumnHeader>();
            foreach (var column in grdODMatrix.DisplayLayout.Bands[0].Columns)
                colCollecton.Add(column.Header);

            if (colCollecton.Count > 0)
                grdODMatrix.Selected.Columns.AddRange(colCollecton.ToArray());
        }
        #endregion

        #region copy_paste helperfunctions
        private bool DoCopyPaste(BeforeMultiCellOperationEventArgs e)
        {
            //translate selected columns and rows into selected cells
            bool bRet = false;
            // When the selection is converted, the action is performed again here. That nested
            // Copy or Paste raises BeforeMultiCellOperation again, but by then the row and column
            // selections are cleared, so the conversion finds nothing and the inner operation runs
            // normally.
            if (ConvertSelectedRowsColumnsToSelectedCells())
            {
                if (e.Operation == MultiCellOperation.Paste)
                    grdODMatrix.PerformAction(UltraGridAction.Paste);
                else if (e.Operation == MultiCellOperation.Copy)
                    grdODMatrix.PerformAction(UltraGridAction.Copy);
                bRet = true;
            }
            return bRet;
        }

        private bool ConvertSelectedRowsColumnsToSelectedCells()
        {
            var cellCollecton = new List<UltraGridCell>();

            // Cells from selected rows skip the ID and origin columns. Cells from selected columns
            // are taken from every filtered-in row, with no exclusion. For example, one selected
            // row with three data columns adds three cells.
            foreach (UltraGridRow row in grdODMatrix.Selected.Rows)
            {
                foreach (UltraGridCell cell in row.Cells)
                {
                    if (cell.Column.Key != "ID" && cell.Column.Key != "origin")
                        cellCollecton.Add(cell);
                }
            }

            foreach (var row in grdODMatrix.Rows.GetFilteredInNonGroupByRows())
            {
                foreach (var col in grdODMatrix.Selected.Columns)
                {
                    cellCollecton.Add(row.Cells[col.Column]);
                }
            }
            
            // A selection of plain cells only leaves the list empty. In that case the selection is
            // left untouched and false is returned, so the grid runs its own operation.
            if (cellCollecton.Count > 0)
            {
                grdODMatrix.Selected.Rows.Clear();
                grdODMatrix.Selected.Columns.Clear();
                grdODMatrix.Selected.Cells.AddRange(cellCollecton.ToArray());
            }

            return cellCollecton.Count > 0;
        }
        #endregion

        /// <summary>
        /// Makes origin cells look the same whether selected or not, so a cell selection appears to
        /// cover only the matrix values.
        /// </summary>
        private void grdODMatrix_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            //set selected cell color equal to not selected cell color
            e.Row.Cells["origin"].SelectedAppearance.BackColor = System.Drawing.SystemColors.Control;
            e.Row.Cells["origin"].SelectedAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// These handlers are subscribed in the designer but run no code.
        /// </summary>
        private void grdODMatrix_BeforeColRegionSize(object sender, BeforeColRegionSizeEventArgs e)
        {
        }

        private void grdODMatrix_BeforeRowLayoutItemResized(object sender, BeforeRowLayoutItemResizedEventArgs e)
        {
        }

        private void grdODMatrix_AfterRowResize(object sender, RowEventArgs e)
        {
        }

        private void grdODMatrix_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void grdODMatrix_Layout(object sender, LayoutEventArgs e)
        {
        }

    }
}
