using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VISSIMFormsCS.Tests
{
    // Shows a dialog modal as the host does and acts in it as a user would, one step a timer tick;
    // collects the lines that the host's stand-in writes.
    internal static class Ui
    {
        private static StringWriter mHostOutput;

        /// <summary>
        /// Steps run on a Forms timer, on the UI thread inside ShowDialog's loop; the last step has
        /// to close the dialog.
        /// </summary>
        public static DialogResult Run(Form dlg, params Action[] steps)
        {
            Exception error = null;
            int iStep = 0;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    try
                    {
                        if (iStep == steps.Length)
                            throw new InvalidOperationException("the dialog is still open after the last step");
                        steps[iStep++]();
                    }
                    catch (Exception ex)
                    {
                        timer.Stop();
                        error = ex;
                        // Disposing ends ShowDialog, so the error is rethrown below on the
                        // caller's stack.
                        dlg.Dispose();
                    }
                };
                dlg.Shown += delegate { timer.Start(); };
                // After closing, no pending tick runs another step.
                dlg.FormClosed += delegate { timer.Stop(); };
                DialogResult result = dlg.ShowDialog();
                if (error != null)
                    throw new Exception("step " + iStep + " failed", error);
                return result;
            }
        }

        // the lines that the host got since the last call
        public static List<string> HostLines()
        {
            // Splitting on both characters with RemoveEmptyEntries drops CRLF pairs and blank
            // lines.
            List<string> lines = mHostOutput == null ? new List<string>()
                : mHostOutput.ToString().Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            mHostOutput = new StringWriter();
            Console.SetOut(mHostOutput);
            return lines;
        }

        public static T Find<T>(Control parent, string strName) where T : Control
        {
            // Searches all descendants; Single throws unless exactly one control has the name.
            return (T)parent.Controls.Find(strName, true).Single();
        }

        // what the control does on a user's click, keystroke or choice
        public static void Raise(Control control, string strMethod, EventArgs e)
        {
            control.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        // a key pressed and its character, as the message loop hands them to the control that has the focus;
        // they are lost where none has it
        public static void Type(Form dlg, Keys key)
        {
            foreach (int iMsg in new[] { 0x100, 0x102 }) // WM_KEYDOWN, WM_CHAR
            {
                // Looked up again for each message, so a key down that moves the focus sends its
                // character to the new control.
                Control focused = Focused(dlg);
                if (focused == null)
                    return;
                // The key code is also taken as the character, e.g. Keys.D2 is 50, which is '2'.
                Message msg = Message.Create(focused.Handle, iMsg, (IntPtr)(int)key, IntPtr.Zero);
                // As in the message loop, a message that preprocessing handles, such as a dialog
                // key, never reaches WndProc.
                if (focused.PreProcessControlMessage(ref msg) != PreProcessControlState.MessageProcessed)
                    focused.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focused, new object[] { msg });
            }
        }

        private static Control Focused(Control parent)
        {
            return parent.Focused ? parent : parent.Controls.Cast<Control>().Select(Focused).FirstOrDefault(c => c != null);
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        // answers the next file dialog with the path, or cancels it for null, as a user types and clicks
        public static void AnswerFileDialog(string strPath)
        {
            // Not in a using: it has to outlive this call. It polls until the file dialog is
            // visible, then disposes itself.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dlgFile = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm");
                if (dlgFile == null || !dlgFile.Visible)
                    return;
                timer.Dispose();
                List<Control> controls = dlgFile.Controls.Cast<Control>().ToList();
                if (strPath != null)
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strPath;
                // Cancel when strPath is null, otherwise the first visible button that is not
                // Cancel.
                controls.OfType<Button>().First(b => b.Visible && (b.Text == "Cancel") == (strPath == null)).PerformClick();
            };
            timer.Start();
        }
    }
}
