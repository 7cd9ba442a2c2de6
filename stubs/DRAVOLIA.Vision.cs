// Stands in for DRAVOLIA.Vision's VisionControls and VisionControlUtils (the maker's, not to be had here):
// a caption label with a rule, the file dialogs' helpers and the DPI scale, on Windows Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DRAVOLIA.Vision.VisionControls
{
    // its text, then a horizontal line to its right edge
    public class LabelWithHorizontalLine : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size sizeText = TextRenderer.MeasureText(e.Graphics, Text, Font);
            int iY = sizeText.Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, sizeText.Width + 2, iY, Width, iY);
        }
    }
}

namespace DRAVOLIA.Vision.VisionControlUtils
{
    public static class CHelper
    {
        // the chosen path, or string.Empty when cancelled
        public static string GetFilePathNameToOpen(string filter, string directory)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
                return ShowFileDialog(dlg, filter, directory);
        }

        public static string GetFilePathNameToSave(string filter, string directory)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
                return ShowFileDialog(dlg, filter, directory);
        }

        private static string ShowFileDialog(FileDialog dlg, string filter, string directory)
        {
            dlg.Filter = filter;
            dlg.InitialDirectory = directory;
            return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : string.Empty;
        }
    }

    public class ScaleDPI
    {
        // the control's DPI over 96
        public SizeF ScaleFactors { get; private set; }

        public ScaleDPI(Control control)
        {
            using (Graphics g = control.CreateGraphics())
                ScaleFactors = new SizeF(g.DpiX / 96F, g.DpiY / 96F);
        }
    }
}
