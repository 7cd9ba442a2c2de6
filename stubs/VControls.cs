// Stands in for VControls, the maker's controls of VISSIM (not to be had here): the Windows Forms controls,
// the number boxes that keep their last good value, and the check box and grid on Infragistics' editors.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace VControls
{
    public class VLabel : Label
    {
    }

    public class VButton : Button
    {
    }

    public class VRadioButton : RadioButton
    {
    }

    public class VFileNameBox : TextBox
    {
    }

    public class VCheckBox : UltraCheckEditor
    {
    }

    public class VGrid : UltraGrid
    {
        public bool CheckPastedValues { get; set; }
    }

    public class VComboBox : ComboBox
    {
        // the ValueMember value of the selected item
        public int SelectedID
        {
            get { return Convert.ToInt32(FilterItemOnProperty(SelectedItem, ValueMember)); }
        }
    }

    // a text box for a number that puts back the last good value when the text left is not a number in range
    public abstract class VNumberBox : TextBox
    {
        private string mLastGoodText = string.Empty;

        // the text formatted as the box shows it, or null when it is no number in range
        protected abstract string Format(string strText);

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (Format(value) != null)
                    mLastGoodText = value;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            string strFormatted = Format(base.Text);
            if (strFormatted != null)
                mLastGoodText = strFormatted;
            base.Text = mLastGoodText;
            base.OnValidating(e);
        }
    }

    public class VIntegerBox : VNumberBox
    {
        public int Minimum { get; set; } = int.MinValue;
        public int Maximum { get; set; } = int.MaxValue;

        protected override string Format(string strText)
        {
            int iValue;
            if (!int.TryParse(strText, NumberStyles.Integer, CultureInfo.InvariantCulture, out iValue) || iValue < Minimum || iValue > Maximum)
                return null;
            return iValue.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class VRealBox : VNumberBox
    {
        public double Minimum { get; set; } = double.MinValue;
        public double Maximum { get; set; } = double.MaxValue;
        public string FormatString { get; set; } = "g";

        protected override string Format(string strText)
        {
            double dValue;
            if (!double.TryParse(strText, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) || dValue < Minimum || dValue > Maximum)
                return null;
            return dValue.ToString(FormatString, CultureInfo.InvariantCulture);
        }
    }
}
