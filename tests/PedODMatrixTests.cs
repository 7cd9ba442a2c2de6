using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using VControls;
using VISSIMFormsCSExample;
using Xunit;

namespace VISSIMFormsCS.Tests
{
    public class PedODMatrixTests
    {
        /// <summary>
        /// The grid as shown, with a header row first. Each row starts with its origin's name in
        /// the column "origin". Expected results below are built from this text with Replace.
        /// </summary>
        private const string Matrix = "origin\tZiel 1\tZiel 2\tZiel 3\nQuelle 1\t100\t10\t1\nQuelle 2\t200\t20\t2\nQuelle 3\t300\t30\t3\n";
        private readonly frmPedODMatrix mDlg = Program.CreatePedODMatrix();

        public PedODMatrixTests()
        {
            Ui.HostLines();
            // The clipboard gets known text, so a copy that writes nothing cannot pass on text
            // that an earlier test left behind.
            Clipboard.SetText("-");
        }

        private VGrid Grid
        {
            get { return mDlg.grdODMatrix; }
        }

        private void Close()
        {
            mDlg.CancelButton.PerformClick();
        }

        private void ClickCell(int iRow, string strColumn)
        {
            // Setting the current cell stands in for a click on it.
            Grid.CurrentCell = Grid[strColumn, iRow];
        }

        private void ClickHeader(string strColumn)
        {
            // Row index -1 marks the header row. The point 5,5 lies inside the header.
            Ui.Raise(Grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(Grid.Columns[strColumn].Index, -1, 5, 5,
                new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
        }

        private void RightClickCell(int iRow, string strColumn)
        {
            // The press lands 3 pixels inside the cell's top left corner, so it hits that cell and
            // not a grid line.
            Rectangle rect = Grid.GetCellDisplayRectangle(Grid.Columns[strColumn].Index, iRow, false);
            Ui.Raise(Grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, rect.X + 3, rect.Y + 3, 0));
        }

        private void SelectRow(int iRow)
        {
            Grid.Selected.Rows.AddRange(new[] { Grid.Rows.GetFilteredInNonGroupByRows()[iRow] });
        }

        private ContextMenuStrip OpenMenu()
        {
            // Showing raises Opening, where the items are built anew. Their captions and Enabled
            // therefore reflect the grid at this moment.
            Grid.ContextMenuStrip.Show(Grid, new Point(5, 5));
            return Grid.ContextMenuStrip;
        }

        private ToolStripItem MenuItem(string strCaption)
        {
            ToolStripItem item = OpenMenu().Items.Cast<ToolStripItem>().Single(i => i.Text == strCaption);
            // The menu is closed again, so the next call opens and fills a fresh one.
            Grid.ContextMenuStrip.Close();
            return item;
        }

        private void Choose(string strCaption)
        {
            MenuItem(strCaption).PerformClick();
        }

        [Fact]
        public void OpeningShowsTheHostsMatrixWithOriginCellsInHeaderColoursAndHandsTheChosenIntervalToTheHost()
        {
            string strShown = null;
            Color colorOrigin = Color.Empty, colorDestination = Color.Empty;
            Ui.Run(mDlg,
                () => strShown = string.Join("\t", Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) + "\n"
                    + string.Join("", ((DataGridView)Grid).Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)) + "\n")),
                () => Grid.Selected.Cells.AddRange(Grid.Rows.GetFilteredInNonGroupByRows()[1].Cells.ToArray()),
                () =>
                {
                    Bitmap bmp = new Bitmap(Grid.Width, Grid.Height);
                    Grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, Grid.Size));
                    // The pixel is taken 3 inside each cell's top right corner, off the border.
                    // Column 0 holds the origins and column 1 the first destination.
                    Rectangle rectOrigin = Grid.GetCellDisplayRectangle(0, 1, false), rectDestination = Grid.GetCellDisplayRectangle(1, 1, false);
                    colorOrigin = bmp.GetPixel(rectOrigin.Right - 3, rectOrigin.Top + 3);
                    colorDestination = bmp.GetPixel(rectDestination.Right - 3, rectDestination.Top + 3);
                },
                () => mDlg.cbxTimeIntervals.SelectedIndex = 1,
                () => Ui.Raise(mDlg.cbxTimeIntervals, "OnSelectionChangeCommitted", EventArgs.Empty),
                Close);

            Assert.Equal(Matrix, strShown);
            // The origin cell keeps the Control colour although it is selected; only the
            // destination cell shows the selection colour.
            Assert.Equal(SystemColors.Control.ToArgb(), colorOrigin.ToArgb());
            Assert.Equal(Grid.DefaultCellStyle.SelectionBackColor.ToArgb(), colorDestination.ToArgb());
            // The host gets the item's ID, 2, not its index, 1.
            Assert.Equal(new[] { "CePedODMatrix.OnLoad()", "CePedODMatrix.cbxTimeIntervals_SelectionChangeCommitted(2)" }, Ui.HostLines());
        }

        [Fact]
        public void CopyPutsTheSelectedCellsOnTheClipboardTurningSelectedRowsAndColumnsIntoCells()
        {
            string strCell = null, strColumn = null, strRow = null, strRefused = null;
            Ui.Run(mDlg,
                () => ClickCell(1, "Ziel 2"),
                () => Ui.Raise(Grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C)),
                () => strCell = Clipboard.GetText(),
                () => ClickHeader("Ziel 3"),
                () => Choose("Kopieren"),
                () => strColumn = Clipboard.GetText(),
                () => SelectRow(0),
                () => Choose("Kopieren"),
                () => strRow = Clipboard.GetText(),
                () => mDlg.mEventHandler.mRefuse = true,
                () => ClickCell(2, "Ziel 1"),
                () => Choose("Kopieren"),
                () => strRefused = Clipboard.GetText(),
                Close);

            // Row 1 under Ziel 2 holds 20. Each copied row ends in \r\n.
            Assert.Equal("20\r\n", strCell);
            Assert.Equal("1\r\n2\r\n3\r\n", strColumn);
            // A selected row is copied without its origin cell "Quelle 1", and the refused copy
            // left this same text in place.
            Assert.Equal("100\t10\t1\r\n", strRow);
            Assert.Equal("100\t10\t1\r\n", strRefused);
        }

        [Fact]
        public void CopyMatrixCopiesEveryCellButTheOrigins()
        {
            // A current cell in the origin column does not narrow the matrix copy.
            Ui.Run(mDlg, () => ClickCell(0, "origin"), () => Choose("Matrix kopieren"), Close);

            Assert.Equal("100\t10\t1\r\n200\t20\t2\r\n300\t30\t3\r\n", Clipboard.GetText());
        }

        [Fact]
        public void CopyMatrixWithHeadersCopiesAllColumnsWithTheirHeadersAndThenCopyIsWithoutThemAgain()
        {
            string strMatrix = null;
            Ui.Run(mDlg,
                () => Choose("Matrix kopieren inkl. Spalten-/Zeilenköpfe"),
                () => strMatrix = Clipboard.GetText(),
                () => ClickCell(2, "Ziel 3"),
                () => Choose("Kopieren"),
                Close);

            // The copy holds the header row and the origin names, with \r\n line ends.
            Assert.Equal(Matrix.Replace("\n", "\r\n"), strMatrix);
            // The next plain copy is back to the one cell (2, Ziel 3), which holds 3.
            Assert.Equal("3\r\n", Clipboard.GetText());
        }

        [Fact]
        public void PasteWritesTheClipboardIntoTheCellsFromTheSelectedOneAskingTheHostForEach()
        {
            Ui.Run(mDlg,
                () => Clipboard.SetText("7\t8\r\n9\t10\r\n"),
                () => ClickCell(0, "Ziel 2"),
                () => Choose("Einfügen"),
                () => mDlg.mEventHandler.mRefuse = true,
                () => ClickCell(2, "Ziel 1"),
                () => Choose("Einfügen"),
                Close);

            Assert.Equal(Matrix.Replace("\t10\t1\n", "\t7\t8\n").Replace("\t20\t2\n", "\t9\t10\n"), Program.ReadBack(mDlg));
            // All four asks come from the first paste. The refused paste at row 2 asks about no
            // cell and changes nothing.
            Assert.Equal(4, Ui.HostLines().Count(l => l == "CePedODMatrix.grdODMatrix_BeforeCellUpdate()"));
        }

        [Fact]
        public void PasteLeavesACellWhoseValueIsNoNumberOrTooLargeAsItWasWithoutAskingTheHost()
        {
            Ui.Run(mDlg,
                () => Clipboard.SetText("7\t8\r\n9\tabc\t1e999\r\n"),
                () => ClickCell(1, "Ziel 1"),
                () => Choose("Einfügen"),
                Close);

            Assert.Equal(Matrix.Replace("\t200\t20\t", "\t7\t8\t").Replace("\t300\t", "\t9\t"), Program.ReadBack(mDlg));
            // Only 7, 8 and 9 are asked about; the two skipped values never reach the host.
            Assert.Equal(3, Ui.HostLines().Count(l => l == "CePedODMatrix.grdODMatrix_BeforeCellUpdate()"));
        }

        [Fact]
        public void AClickOnTheOriginHeaderSelectsAllMatrixCellsInsteadOfThatColumn()
        {
            int iColumns = -1, iCells = -1;
            bool bOriginSelected = true;
            Ui.Run(mDlg,
                () => ClickHeader("origin"),
                () =>
                {
                    iColumns = Grid.Selected.Columns.Count;
                    iCells = Grid.SelectedCells.Count;
                    bOriginSelected = Grid.SelectedCells.Cast<DataGridViewCell>().Any(c => c.OwningColumn.Name == "origin");
                },
                Close);

            Assert.Equal(0, iColumns);
            // Three origins by three destinations give 9 cells, and none of them is an origin
            // cell.
            Assert.Equal(9, iCells);
            Assert.False(bOriginSelected);
        }

        [Fact]
        public void TheMenuAddsOriginsAndDestinationsAndRemovesThemOnlyWhileSuchAreSelected()
        {
            bool[] enabled = new bool[6];
            Ui.Run(mDlg,
                () => Choose("Quelle einfügen..."),
                () => Choose("Ziel einfügen..."),
                () => ClickCell(0, "Ziel 1"),
                () => { enabled[0] = MenuItem("Quelle(n) entfernen").Enabled; enabled[1] = MenuItem("Ziel(e) entfernen").Enabled; },
                () => SelectRow(1),
                () => { enabled[2] = MenuItem("Quelle(n) entfernen").Enabled; enabled[3] = MenuItem("Ziel(e) entfernen").Enabled; },
                () => Choose("Quelle(n) entfernen"),
                () => ClickHeader("Ziel 2"),
                () => { enabled[4] = MenuItem("Quelle(n) entfernen").Enabled; enabled[5] = MenuItem("Ziel(e) entfernen").Enabled; },
                () => Choose("Ziel(e) entfernen"),
                Close);

            // A current cell alone enables neither removal. A selected row enables only removing
            // origins, and a selected column only removing destinations.
            Assert.Equal(new[] { false, false, true, false, false, true }, enabled);
            Assert.Equal(new[] { "CePedODMatrix.OnLoad()", "CePedODMatrix.AddOrigin()", "CePedODMatrix.AddDestination()",
                "CePedODMatrix.RemoveOrigins()", "CePedODMatrix.RemoveDestinations()" }, Ui.HostLines());
        }

        [Fact]
        public void ARightClickOnACellKeepsTheSelectedColumnForTheMenu()
        {
            bool bEnabled = false;
            Ui.Run(mDlg,
                () => ClickHeader("Ziel 3"),
                () => RightClickCell(1, "Ziel 3"),
                () => bEnabled = MenuItem("Ziel(e) entfernen").Enabled,
                () => Choose("Kopieren"),
                Close);

            Assert.True(bEnabled);
            Assert.Equal("1\r\n2\r\n3\r\n", Clipboard.GetText());
        }

        [Fact]
        public void TheMenuStaysShutWhileACellIsEditedAlsoAfterARightClick()
        {
            bool bOpen = true;
            Ui.Run(mDlg,
                () => ClickCell(0, "Ziel 1"),
                () => Grid.BeginEdit(true),
                () => RightClickCell(1, "Ziel 2"),
                () => bOpen = OpenMenu().Visible,
                () => Grid.EndEdit(),
                Close);

            Assert.False(bOpen);
        }

        [Fact]
        public void EditingACellReachesTheHostAndItsRefusalKeepsTheCellInEditMode()
        {
            bool bEditingAfterRefusal = false;
            Ui.Run(mDlg,
                () => ClickCell(0, "Ziel 1"),
                () => Grid.BeginEdit(true),
                () => Grid.EditingControl.Text = "55",
                () => Grid.EndEdit(),
                () => mDlg.mEventHandler.mRefuse = true,
                () => ClickCell(1, "Ziel 1"),
                () => Grid.BeginEdit(true),
                () => Grid.EditingControl.Text = "66",
                () => Grid.EndEdit(),
                () => bEditingAfterRefusal = Grid.IsCurrentCellInEditMode,
                () => Grid.CancelEdit(),
                () => mDlg.mEventHandler.mRefuse = false,
                () => Grid.EndEdit(),
                Close);

            Assert.True(bEditingAfterRefusal);
            Assert.Equal(Matrix.Replace("\t100\t", "\t55\t"), Program.ReadBack(mDlg));
            // Only the first six lines are fixed. Lines after the refused BeforeExitEditMode are
            // not checked.
            Assert.Equal(new[] { "CePedODMatrix.OnLoad()", "CePedODMatrix.grdODMatrix_BeforeExitEditMode()",
                "CePedODMatrix.grdODMatrix_BeforeCellUpdate()", "CePedODMatrix.grdODMatrix_AfterCellUpdate(Ziel 1)",
                "CePedODMatrix.grdODMatrix_AfterExitEditMode()", "CePedODMatrix.grdODMatrix_BeforeExitEditMode()" },
                Ui.HostLines().Take(6));
        }

        [Fact]
        public void EscapePutsBackTheOldValueAndEndsTheEditSoThatTypingStartsANewOne()
        {
            Ui.Run(mDlg,
                () => Grid.Focus(),
                () => ClickCell(0, "Ziel 1"),
                () => Ui.Type(mDlg, Keys.D8),
                () => Ui.Type(mDlg, Keys.Escape),
                () => ClickCell(1, "Ziel 1"),
                () => Ui.Type(mDlg, Keys.D9),
                () => Grid.EndEdit(),
                Close);

            // Typing 9 starts a new edit that replaces 200 with 9.
            Assert.Equal(Matrix.Replace("\t200\t", "\t9\t"), Program.ReadBack(mDlg));
            Assert.Equal(new[] { "CePedODMatrix.OnLoad()", "CePedODMatrix.grdODMatrix_BeforeExitEditMode()",
                "CePedODMatrix.grdODMatrix_AfterExitEditMode()", "CePedODMatrix.grdODMatrix_BeforeExitEditMode()",
                "CePedODMatrix.grdODMatrix_BeforeCellUpdate()", "CePedODMatrix.grdODMatrix_AfterCellUpdate(Ziel 1)",
                "CePedODMatrix.grdODMatrix_AfterExitEditMode()" }, Ui.HostLines());
        }

        [Fact]
        public void DeletingSelectedRowsReachesTheHostAndItsRefusalKeepsThem()
        {
            Ui.Run(mDlg,
                () => SelectRow(2),
                () => Ui.Raise(Grid, "OnKeyDown", new KeyEventArgs(Keys.Delete)),
                () => mDlg.mEventHandler.mRefuse = true,
                () => SelectRow(0),
                () => Ui.Raise(Grid, "OnKeyDown", new KeyEventArgs(Keys.Delete)),
                Close);

            // Only Quelle 3 goes. The refused delete of row 0 keeps that row, and the host gets no
            // AfterRowsDeleted for it.
            Assert.Equal(Matrix.Replace("Quelle 3\t300\t30\t3\n", ""), Program.ReadBack(mDlg));
            Assert.Equal(new[] { "CePedODMatrix.OnLoad()", "CePedODMatrix.grdODMatrix_BeforeRowsDeleted()",
                "CePedODMatrix.grdODMatrix_AfterRowsDeleted()", "CePedODMatrix.grdODMatrix_BeforeRowsDeleted()" }, Ui.HostLines());
        }
    }
}
