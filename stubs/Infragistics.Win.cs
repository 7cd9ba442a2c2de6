// Stands in for Infragistics.Win (Infragistics NetAdvantage, commercial and not served here):
// the appearance object, the shared enums and the check editor's delegates that VISSIMFormsCS names.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted }

    public enum GradientStyle { Default, None, Vertical, Horizontal }

    public enum GradientAlignment { Default, Element }

    public enum TextTrimming { Default, None, EllipsisCharacter }

    public enum HeaderStyle { Default, Standard, WindowsXPCommand }

    // Looks of a grid element; the grid shows BackColor and ForeColor of a selected cell, the rest is kept only
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public TextTrimming TextTrimming { get; set; }
    }

    public static class CheckEditor
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);

        public delegate void AfterCheckStateChangedHandler(object sender, EventArgs e);
    }
}
