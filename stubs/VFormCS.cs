// Stands in for VFormCS, the maker's base dialogs of VISSIM (not to be had here): plain Windows Forms dialogs
// with the panels and buttons that the dialogs of VISSIMFormsCS move and fill in their designers.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using VControls;

namespace VFormCS
{
    public class frmBase : Form
    {
        public bool Modified { get; set; }

        public frmBase()
        {
            Font = new Font("Segoe UI", 9F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    // panBase fills the dialog above panBottom, the strip at the bottom that holds the buttons
    public class frmBaseDlg1Btn : frmBase
    {
        protected Panel panBase;
        protected Panel panBottom;
        protected VButton btnOK;

        public frmBaseDlg1Btn()
        {
            panBase = new Panel();
            panBottom = new Panel();
            btnOK = new VButton();
            SuspendLayout();
            ClientSize = new Size(341, 169);
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(225, 8);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(105, 23);
            btnOK.Text = "OK";
            panBottom.Controls.Add(btnOK);
            panBottom.Dock = DockStyle.Bottom;
            panBottom.Name = "panBottom";
            panBottom.Size = new Size(341, 38);
            panBase.Dock = DockStyle.Fill;
            panBase.Name = "panBase";
            Controls.Add(panBase);
            Controls.Add(panBottom);
            AcceptButton = btnOK;
            ResumeLayout(false);
        }
    }

    public class frmBaseDlg2BtnSizeable : frmBaseDlg1Btn
    {
        protected VButton btnCancel;

        public frmBaseDlg2BtnSizeable()
        {
            btnCancel = new VButton();
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(225, 8);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(105, 23);
            btnCancel.Text = "Abbrechen";
            btnOK.Location = new Point(110, 8);
            panBottom.Controls.Add(btnCancel);
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.Sizable;
        }

        // VISSIM's language tables belong to the host: the captions stay as designed
        protected void TranslateToolbar(UltraToolbarsManager toolbarsManager)
        {
        }
    }
}
