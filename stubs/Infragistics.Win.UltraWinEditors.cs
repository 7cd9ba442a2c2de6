// Stands in for Infragistics.Win.UltraWinEditors (Infragistics NetAdvantage, commercial and not served here):
// UltraCheckEditor on the Windows Forms CheckBox.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        // before a user's change; Cancel keeps the old state
        public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;

        public event CheckEditor.AfterCheckStateChangedHandler AfterCheckStateChanged;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnClick(EventArgs e)
        {
            CancelEventArgs eBefore = new CancelEventArgs();
            if (BeforeCheckStateChanged != null)
                BeforeCheckStateChanged(this, eBefore);
            if (!eBefore.Cancel)
                base.OnClick(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            if (AfterCheckStateChanged != null)
                AfterCheckStateChanged(this, e);
        }
    }
}
