// VISSIM's part and no more: creates a dialog of VISSIMFormsCS with a logic value as the host does, fills what the
// host fills, shows it modal and prints the DialogResult and what the host reads back from its public controls.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VISSIMFormsCS;

namespace VISSIMFormsCSExample
{
    public static class Program
    {
        /// <summary>
        /// Constant passed to every dialog constructor below.
        /// </summary>
        private const long Logic = 1;

        [STAThread]
        public static int Main(string[] args)
        {
            // With no argument the string is empty, no dialog matches, and Main prints the usage
            // and returns 1.
            string strDialog = args.Length > 0 ? args[0] : string.Empty;
            // The cast gives the innermost conditional the type Form; without it, the
            // frmPedODMatrix and frmAnmImportDlg branches would have no common type and would not
            // compile.
            Form dlg = strDialog == "routes" ? CreateRoutes() : strDialog == "ped" ? CreatePedODMatrix() : strDialog == "anm" ? (Form)CreateAnmImport() : null;
            if (dlg == null)
            {
                Console.WriteLine("usage: VISSIMFormsCSExample routes|ped|anm");
                return 1;
            }
            // ShowDialog blocks until the dialog closes, so ReadBack sees the values as the user
            // left them.
            Console.WriteLine("DialogResult: " + dlg.ShowDialog());
            Console.Write(ReadBack(dlg));
            return 0;
        }

        public static frmReduceRoutesParameter CreateRoutes()
        {
            return new frmReduceRoutesParameter(Logic);
        }

        public static frmAnmImportDlg CreateAnmImport()
        {
            return new frmAnmImportDlg(Logic);
        }

        // two time intervals, and a matrix of an origin column and one numeric column per destination
        public static frmPedODMatrix CreatePedODMatrix()
        {
            frmPedODMatrix dlg = new frmPedODMatrix(Logic);
            // Items are anonymous objects with ID and Value, and index 0 preselects the first
            // interval.
            dlg.cbxTimeIntervals.Items.Add(new { ID = 1, Value = "0 - 1800" });
            dlg.cbxTimeIntervals.Items.Add(new { ID = 2, Value = "1800 - 3600" });
            dlg.cbxTimeIntervals.SelectedIndex = 0;

            DataTable matrix = new DataTable("ODMatrix");
            matrix.Columns.Add("origin", typeof(string));
            for (int iDestination = 1; iDestination <= 3; iDestination++)
                matrix.Columns.Add("Ziel " + iDestination, typeof(double));
            // Row i holds 100i, 10i and i for the three destinations, so "Quelle 2" gets 200, 20
            // and 2.
            for (int iOrigin = 1; iOrigin <= 3; iOrigin++)
                matrix.Rows.Add("Quelle " + iOrigin, 100.0 * iOrigin, 10.0 * iOrigin, iOrigin);
            dlg.grdODMatrix.DataSource = matrix;
            return dlg;
        }

        public static string ReadBack(Form dlg)
        {
            // `as` yields null for the other dialog types, so each check falls through to the
            // next.
            frmReduceRoutesParameter routes = dlg as frmReduceRoutesParameter;
            if (routes != null)
            {
                return string.Format("chkReduceNumRoutes: {0}\nrebRelMinVolume: {1}\ninbAbsMinVolume: {2}\ninbMaxNumRoutes: {3}\n",
                    routes.chkReduceNumRoutes.Checked, routes.rebRelMinVolume.Text, routes.inbAbsMinVolume.Text, routes.inbMaxNumRoutes.Text);
            }
            frmAnmImportDlg anm = dlg as frmAnmImportDlg;
            if (anm != null)
            {
                return string.Format("edDatafile: {0}\nedRoutefile: {1}\nedNetworkFile: {2}\nedPAnmFile: {3}\nedPAnmrouteFile: {4}\n"
                    + "edEvaluationInterval: {5}\ncbImportNetwork: {6}\ncbDeleteMissingObjects: {7}\ncbImportRouting: {8}\n"
                    + "rbStaticRouting: {9}\nrbDynAssign: {10}\ncbCompleteRoutes: {11}\n",
                    anm.edDatafile.Text, anm.edRoutefile.Text, anm.edNetworkFile.Text, anm.edPAnmFile.Text, anm.edPAnmrouteFile.Text,
                    anm.edEvaluationInterval.Text, anm.cbImportNetwork.Checked, anm.cbDeleteMissingObjects.Checked, anm.cbImportRouting.Checked,
                    anm.rbStaticRouting.Checked, anm.rbDynAssign.Checked, anm.cbCompleteRoutes.Checked);
            }
            // Any form that is neither of the two types above is cast to frmPedODMatrix; the casts
            // hold as long as the grid still has the DataTable set in CreatePedODMatrix.
            DataTable matrix = (DataTable)((frmPedODMatrix)dlg).grdODMatrix.DataSource;
            // The first line holds the tab-joined columns, then each row follows on its own line.
            // Deleted rows are skipped because reading ItemArray on a deleted row throws.
            return string.Join("\t", matrix.Columns.Cast<DataColumn>()) + "\n" + string.Join("", matrix.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted).Select(r => string.Join("\t", r.ItemArray) + "\n"));
        }
    }
}
