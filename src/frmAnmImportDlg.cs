/*
 * Builds and runs the ANM import dialog, which lets the user pick ANM source files, choose which
 * data to import and set the target network and ANM file names. All import logic is passed on to a
 * CeAnmImportDlg handler: checkbox and radio changes are forwarded as they happen, and the button
 * pressed decides which handler call runs when the form closes. The file-picker handlers seed each
 * dialog with a sensible folder and write the chosen path back into the matching text box. Picking
 * a network file also derives both ANM output names from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using DRAVOLIA.Vision.VisionControlUtils;
using DRAVOLIA.Vision.VisionControls;
using VControls;
using VFormCS;
using VUIEvents;

namespace VISSIMFormsCS
{
    public class frmAnmImportDlg : frmBase
    {
        /// <summary>
        /// Created in the constructor before InitializeComponent, so it already exists when the
        /// control events wired there first fire.
        /// </summary>
        public CeAnmImportDlg mEventHandler;
        public bool mAdaptiveImport;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panBottom;
        private VButton btnImport;
        private VButton btnClose;
        private VButton btnCancel;
        private Panel panBase;
        public VButton btnPAnmrouteFile;
        public VButton btnPAnmFile;
        public VFileNameBox edPAnmrouteFile;
        public VFileNameBox edPAnmFile;
        public VLabel lblPAnmrouteFile;
        public VLabel lblPAnmFile;
        public VLabel lblInputFile;
        private VButton btnSaveNetwork;
        public VFileNameBox edNetworkFile;
        private LabelWithHorizontalLine labelSaveAs;
        private TableLayoutPanel tableLayoutPanel1;
        public VLabel lblEvaluationInterval;
        public VIntegerBox edEvaluationInterval;
        public VButton btnRoutefile;
        public VFileNameBox edRoutefile;
        public VCheckBox cbImportRouting;
        private LabelWithHorizontalLine labelDynamicTrafficData;
        public VCheckBox cbDeleteMissingObjects;
        public VButton btnDatafile;
        public VFileNameBox edDatafile;
        public VCheckBox cbImportNetwork;
        private LabelWithHorizontalLine labelStaticNetworkData;
        public VCheckBox cbCompleteRoutes;
        private Panel panel1;
        public VRadioButton rbDynAssign;
        public VRadioButton rbStaticRouting;


        /// <summary>
        /// The logic value is only passed through to the handler; the form does not use it itself.
        /// </summary>
        public frmAnmImportDlg(long logic) : base()
        {
            mAdaptiveImport = false;
            mEventHandler = new CeAnmImportDlg(logic);

            InitializeComponent();     
        }


        /// <summary>
        /// The handler's OnLoad runs first, then the minimum height is grown for high-DPI displays.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            mEventHandler.OnLoad();
            AdjustMinSize();
        }

        private void AdjustMinSize()
        {
            var dpiScale = new ScaleDPI(labelDynamicTrafficData);

            // Extra height is 60 pixels per unit of scaling above 1. For example, a factor of 1.25
            // gives (0.25 × 60) = 15, while 1.0 gives 0. The cast truncates, so 1.33 gives 19.8,
            // which becomes 19.
            int height = (int)((dpiScale.ScaleFactors.Height - 1d) * 60d);

            MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + height);
        }


        /// <summary>
        /// The buttons set DialogResult: Import sets Yes, Close sets No and Cancel sets Cancel
        /// (Escape also triggers Cancel through CancelButton). A false return from the handler
        /// cancels the close, so the dialog stays open. Any other DialogResult closes the form
        /// without calling the handler.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Yes)
            {
                // Importieren...
                e.Cancel = !mEventHandler.OnImport();
            }
            else if (DialogResult == DialogResult.No)
                e.Cancel = !mEventHandler.OnClose();
            else if (DialogResult == DialogResult.Cancel)
                e.Cancel = !mEventHandler.OnCancel();
        }


        private void btnDatafile_Click(object sender, EventArgs e)
        {
            // Starts in the current directory, or in the folder of an existing entry if there is
            // one.
            string directory = Environment.CurrentDirectory;
            if(!edDatafile.Text.Equals(string.Empty))
            {
                try
                {
                    directory = Path.GetDirectoryName(edDatafile.Text);
                }
                catch
                {
                    // Path.GetDirectoryName throws on malformed paths; in that case an empty
                    // directory is passed to the picker instead.
                    directory = string.Empty;
                }
            }

            string strPathName = CHelper.GetFilePathNameToOpen("*.anm|*.anm",directory);
            // Only a path to an existing file replaces the entry, so a cancelled or empty pick
            // leaves the text unchanged.
            if ( File.Exists(strPathName) )
                edDatafile.Text = strPathName;

            btnImport.Focus();
        }

        /// <summary>
        /// Seeds the picker from the route file's folder, falling back to the data file's folder
        /// and then to the current directory.
        /// </summary>
        private void btnRoutefile_Click(object sender, EventArgs e)
        {
            string directory = Environment.CurrentDirectory;
            try
            {
                if (!edRoutefile.Text.Equals(string.Empty))
                {
                    directory = Path.GetDirectoryName(edRoutefile.Text);
                }
                else if (!edDatafile.Text.Equals(string.Empty))
                {
                    directory = Path.GetDirectoryName(edDatafile.Text);
                }
            }
            catch
            {
                directory = string.Empty;
            }

            string strPathName = CHelper.GetFilePathNameToOpen("*.anmRoutes|*.anmRoutes",directory);
            if ( File.Exists(strPathName) )
                edRoutefile.Text = strPathName;

            btnImport.Focus();
        }

        /// <summary>
        /// Keeps only the file name and swaps its extension. For example, "C:\nets\city.inpx" with
        /// "panm" returns "city.panm". Empty text is returned unchanged.
        /// </summary>
        private string MakeFilenameWithExtension(string text, string extension)
        {
            if (!text.Equals(string.Empty))
            {
                text = Path.GetFileName(text);

                text = Path.ChangeExtension(text, extension);
            }
            return text;
        }

        /// <summary>
        /// A non-empty save path sets the network file and overwrites both ANM name boxes with
        /// names derived from it. Any ANM names chosen earlier are lost.
        /// </summary>
        private void btnSaveNetwork_Click(object sender, EventArgs e)
        {
            string directory = Environment.CurrentDirectory;

            try
            {
                if (!edNetworkFile.Text.Equals(string.Empty))
                {
                    directory = Path.GetDirectoryName(edNetworkFile.Text);
                }
                else if (!edDatafile.Text.Equals(string.Empty))
                {
                    directory = Path.GetDirectoryName(edDatafile.Text);
                }
            }
            catch
            {
                directory = string.Empty;
            }

            // Unlike the open pickers, this result is only checked for being non-empty, not for
            // existing, because the file is a save target.
            string strPathName = CHelper.GetFilePathNameToSave("*.inpx|*.inpx",directory);

            if(!strPathName.Equals(string.Empty))
            {
                edNetworkFile.Text = strPathName;
                edPAnmFile.Text =  MakeFilenameWithExtension(edNetworkFile.Text, "panm");
                edPAnmrouteFile.Text = MakeFilenameWithExtension(edNetworkFile.Text, "panmRoutes");
            }

            btnImport.Focus();
        }

        /// <summary>
        /// The picker starts in the network file's folder, but only the chosen file name is kept;
        /// its directory is dropped by MakeFilenameWithExtension.
        /// </summary>
        private void btnPAnmFile_Click(object sender, EventArgs e)
        {
            string directory = Environment.CurrentDirectory;
            if (!edNetworkFile.Text.Equals(string.Empty))
            {
                try
                {
                    directory = Path.GetDirectoryName(edNetworkFile.Text);
                }
                catch
                {
                    directory = string.Empty;
                }
            }
            string strPathName = CHelper.GetFilePathNameToSave("*.panm|*.panm",directory);
            if (!strPathName.Equals(string.Empty))
                edPAnmFile.Text = MakeFilenameWithExtension(strPathName, "panm");

            btnImport.Focus();
        }

        private void btnPAnmrouteFile_Click(object sender, EventArgs e)
        {
            string directory = Environment.CurrentDirectory;
            if (!edNetworkFile.Text.Equals(string.Empty))
            {
                try
                {
                    directory = Path.GetDirectoryName(edNetworkFile.Text);
                }
                catch
                {
                    directory = string.Empty;
                }
            }

            string strPathName = CHelper.GetFilePathNameToSave("*.panmRoutes|*.panmRoutes",directory);
            if (!strPathName.Equals(string.Empty))
                edPAnmrouteFile.Text = MakeFilenameWithExtension(strPathName, "panmRoutes");

            btnImport.Focus();
        }


        /// <summary>
        /// Forwards the new checked state to the handler after each change.
        /// </summary>
        private void AfterChanged_ImportNetwork(object sender, EventArgs e)
        {
            mEventHandler.AfterChanged_ImportNetwork(cbImportNetwork.Checked);
        }

        private void AfterChanged_ImportRouting(object sender, EventArgs e)
        {
            mEventHandler.AfterChanged_ImportRouting(cbImportRouting.Checked);
        }

        private void RadioDynAssign_CheckedChanged(object sender, EventArgs e)
        {
            mEventHandler.RadioDynAssign_CheckedChanged(rbDynAssign.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires every event used above. It also sets the initial
        /// values: the evaluation interval is "3600" and "complete routes" is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panBottom = new Panel();
            this.btnImport = new VButton();
            this.btnClose = new VButton();
            this.btnCancel = new VButton();
            this.panBase = new Panel();
            this.panel1 = new Panel();
            this.rbDynAssign = new VRadioButton();
            this.rbStaticRouting = new VRadioButton();
            this.btnPAnmrouteFile = new VButton();
            this.btnPAnmFile = new VButton();
            this.edPAnmrouteFile = new VFileNameBox();
            this.edPAnmFile = new VFileNameBox();
            this.lblPAnmrouteFile = new VLabel();
            this.lblPAnmFile = new VLabel();
            this.lblInputFile = new VLabel();
            this.btnSaveNetwork = new VButton();
            this.edNetworkFile = new VFileNameBox();
            this.labelSaveAs = new LabelWithHorizontalLine();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblEvaluationInterval = new VLabel();
            this.edEvaluationInterval = new VIntegerBox();
            this.btnRoutefile = new VButton();
            this.edRoutefile = new VFileNameBox();
            this.cbImportRouting = new VCheckBox();
            this.labelDynamicTrafficData = new LabelWithHorizontalLine();
            this.cbDeleteMissingObjects = new VCheckBox();
            this.btnDatafile = new VButton();
            this.edDatafile = new VFileNameBox();
            this.cbImportNetwork = new VCheckBox();
            this.labelStaticNetworkData = new LabelWithHorizontalLine();
            this.cbCompleteRoutes = new VCheckBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.panBottom.SuspendLayout();
            this.panBase.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.cbImportRouting).BeginInit();
            ((ISupportInitialize)this.cbDeleteMissingObjects).BeginInit();
            ((ISupportInitialize)this.cbImportNetwork).BeginInit();
            ((ISupportInitialize)this.cbCompleteRoutes).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panBottom, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panBase, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(748, 411);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = Color.Transparent;
            this.panBottom.Controls.Add(this.btnImport);
            this.panBottom.Controls.Add(this.btnClose);
            this.panBottom.Controls.Add(this.btnCancel);
            this.panBottom.Dock = DockStyle.Fill;
            this.panBottom.Location = new Point(3, 374);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new Size(742, 34);
            this.panBottom.TabIndex = 2;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnImport.DialogResult = DialogResult.Yes;
            this.btnImport.FlatStyle = FlatStyle.System;
            this.btnImport.Location = new Point(447, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(89, 23);
            this.btnImport.TabIndex = 12;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.No;
            this.btnClose.FlatStyle = FlatStyle.System;
            this.btnClose.Location = new Point(545, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(89, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.System;
            this.btnCancel.Location = new Point(643, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(89, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // panBase
            // 
            this.panBase.BackColor = Color.Transparent;
            this.panBase.Controls.Add(this.panel1);
            this.panBase.Controls.Add(this.btnPAnmrouteFile);
            this.panBase.Controls.Add(this.btnPAnmFile);
            this.panBase.Controls.Add(this.edPAnmrouteFile);
            this.panBase.Controls.Add(this.edPAnmFile);
            this.panBase.Controls.Add(this.lblPAnmrouteFile);
            this.panBase.Controls.Add(this.lblPAnmFile);
            this.panBase.Controls.Add(this.lblInputFile);
            this.panBase.Controls.Add(this.btnSaveNetwork);
            this.panBase.Controls.Add(this.edNetworkFile);
            this.panBase.Controls.Add(this.labelSaveAs);
            this.panBase.Controls.Add(this.tableLayoutPanel1);
            this.panBase.Controls.Add(this.btnRoutefile);
            this.panBase.Controls.Add(this.edRoutefile);
            this.panBase.Controls.Add(this.cbImportRouting);
            this.panBase.Controls.Add(this.labelDynamicTrafficData);
            this.panBase.Controls.Add(this.cbDeleteMissingObjects);
            this.panBase.Controls.Add(this.btnDatafile);
            this.panBase.Controls.Add(this.edDatafile);
            this.panBase.Controls.Add(this.cbImportNetwork);
            this.panBase.Controls.Add(this.labelStaticNetworkData);
            this.panBase.Controls.Add(this.cbCompleteRoutes);
            this.panBase.Dock = DockStyle.Fill;
            this.panBase.Location = new Point(3, 3);
            this.panBase.Name = "panBase";
            this.panBase.Size = new Size(742, 365);
            this.panBase.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.rbDynAssign);
            this.panel1.Controls.Add(this.rbStaticRouting);
            this.panel1.Location = new Point(21, 119);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(161, 50);
            this.panel1.TabIndex = 30;
            // 
            // rbDynAssign
            // 
            this.rbDynAssign.AutoSize = true;
            this.rbDynAssign.FlatStyle = FlatStyle.System;
            this.rbDynAssign.Location = new Point(3, 27);
            this.rbDynAssign.Name = "rbDynAssign";
            this.rbDynAssign.Size = new Size(155, 20);
            this.rbDynAssign.TabIndex = 52;
            this.rbDynAssign.TabStop = true;
            this.rbDynAssign.Text = "Dynamische Umlegung";
            this.rbDynAssign.UseVisualStyleBackColor = true;
            this.rbDynAssign.CheckedChanged += new EventHandler(this.RadioDynAssign_CheckedChanged);
            // 
            // rbStaticRouting
            // 
            this.rbStaticRouting.AutoSize = true;
            this.rbStaticRouting.FlatStyle = FlatStyle.System;
            this.rbStaticRouting.Location = new Point(3, 3);
            this.rbStaticRouting.Name = "rbStaticRouting";
            this.rbStaticRouting.Size = new Size(119, 20);
            this.rbStaticRouting.TabIndex = 51;
            this.rbStaticRouting.TabStop = true;
            this.rbStaticRouting.Text = "Statische Routen";
            this.rbStaticRouting.UseVisualStyleBackColor = true;
            // 
            // btnPAnmrouteFile
            // 
            this.btnPAnmrouteFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPAnmrouteFile.FlatStyle = FlatStyle.System;
            this.btnPAnmrouteFile.Location = new Point(695, 292);
            this.btnPAnmrouteFile.Name = "btnPAnmrouteFile";
            this.btnPAnmrouteFile.Size = new Size(26, 23);
            this.btnPAnmrouteFile.TabIndex = 71;
            this.btnPAnmrouteFile.Text = "...";
            this.btnPAnmrouteFile.UseVisualStyleBackColor = true;
            this.btnPAnmrouteFile.Click += new EventHandler(this.btnPAnmrouteFile_Click);
            // 
            // btnPAnmFile
            // 
            this.btnPAnmFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPAnmFile.FlatStyle = FlatStyle.System;
            this.btnPAnmFile.Location = new Point(695, 264);
            this.btnPAnmFile.Name = "btnPAnmFile";
            this.btnPAnmFile.Size = new Size(26, 23);
            this.btnPAnmFile.TabIndex = 61;
            this.btnPAnmFile.Text = "...";
            this.btnPAnmFile.UseVisualStyleBackColor = true;
            this.btnPAnmFile.Click += new EventHandler(this.btnPAnmFile_Click);
            // 
            // edPAnmrouteFile
            // 
            this.edPAnmrouteFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edPAnmrouteFile.Location = new Point(261, 293);
            this.edPAnmrouteFile.Name = "edPAnmrouteFile";
            this.edPAnmrouteFile.Size = new Size(424, 23);
            this.edPAnmrouteFile.TabIndex = 70;
            // 
            // edPAnmFile
            // 
            this.edPAnmFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edPAnmFile.Location = new Point(261, 265);
            this.edPAnmFile.Name = "edPAnmFile";
            this.edPAnmFile.Size = new Size(424, 23);
            this.edPAnmFile.TabIndex = 60;
            // 
            // lblPAnmrouteFile
            // 
            this.lblPAnmrouteFile.AutoSize = true;
            this.lblPAnmrouteFile.BackColor = Color.Transparent;
            this.lblPAnmrouteFile.Location = new Point(21, 296);
            this.lblPAnmrouteFile.Name = "lblPAnmrouteFile";
            this.lblPAnmrouteFile.Size = new Size(104, 15);
            this.lblPAnmrouteFile.TabIndex = 60;
            this.lblPAnmrouteFile.Text = "ANM-Routendatei";
            this.lblPAnmrouteFile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPAnmFile
            // 
            this.lblPAnmFile.AutoSize = true;
            this.lblPAnmFile.BackColor = Color.Transparent;
            this.lblPAnmFile.Location = new Point(21, 268);
            this.lblPAnmFile.Name = "lblPAnmFile";
            this.lblPAnmFile.Size = new Size(90, 15);
            this.lblPAnmFile.TabIndex = 59;
            this.lblPAnmFile.Text = "ANM-Netzdatei";
            this.lblPAnmFile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInputFile
            // 
            this.lblInputFile.AutoSize = true;
            this.lblInputFile.BackColor = Color.Transparent;
            this.lblInputFile.Location = new Point(21, 240);
            this.lblInputFile.Name = "lblInputFile";
            this.lblInputFile.Size = new Size(96, 15);
            this.lblInputFile.TabIndex = 58;
            this.lblInputFile.Text = "Vissim-Netzdatei";
            this.lblInputFile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSaveNetwork
            // 
            this.btnSaveNetwork.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveNetwork.FlatStyle = FlatStyle.System;
            this.btnSaveNetwork.Location = new Point(695, 236);
            this.btnSaveNetwork.Name = "btnSaveNetwork";
            this.btnSaveNetwork.Size = new Size(26, 23);
            this.btnSaveNetwork.TabIndex = 51;
            this.btnSaveNetwork.Text = "...";
            this.btnSaveNetwork.UseVisualStyleBackColor = true;
            this.btnSaveNetwork.Click += new EventHandler(this.btnSaveNetwork_Click);
            // 
            // edNetworkFile
            // 
            this.edNetworkFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edNetworkFile.Location = new Point(261, 237);
            this.edNetworkFile.Name = "edNetworkFile";
            this.edNetworkFile.Size = new Size(424, 23);
            this.edNetworkFile.TabIndex = 50;
            // 
            // labelSaveAs
            // 
            this.labelSaveAs.Location = new Point(8, 211);
            this.labelSaveAs.Name = "labelSaveAs";
            this.labelSaveAs.Size = new Size(724, 20);
            this.labelSaveAs.TabIndex = 55;
            this.labelSaveAs.TabStop = false;
            this.labelSaveAs.Text = "Speichern unter";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 266F));
            this.tableLayoutPanel1.Controls.Add(this.lblEvaluationInterval, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.edEvaluationInterval, 1, 0);
            this.tableLayoutPanel1.Location = new Point(262, 138);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(460, 31);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // lblEvaluationInterval
            // 
            this.lblEvaluationInterval.BackColor = Color.Transparent;
            this.lblEvaluationInterval.Dock = DockStyle.Fill;
            this.lblEvaluationInterval.Location = new Point(3, 0);
            this.lblEvaluationInterval.Name = "lblEvaluationInterval";
            this.lblEvaluationInterval.Size = new Size(194, 31);
            this.lblEvaluationInterval.TabIndex = 23;
            this.lblEvaluationInterval.Text = "Bewertungsintervall:";
            this.lblEvaluationInterval.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edEvaluationInterval
            // 
            this.edEvaluationInterval.Dock = DockStyle.Left;
            this.edEvaluationInterval.Location = new Point(203, 3);
            this.edEvaluationInterval.Name = "edEvaluationInterval";
            this.edEvaluationInterval.Size = new Size(61, 23);
            this.edEvaluationInterval.TabIndex = 24;
            this.edEvaluationInterval.Text = "3600";
            // 
            // btnRoutefile
            // 
            this.btnRoutefile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRoutefile.FlatStyle = FlatStyle.System;
            this.btnRoutefile.Location = new Point(695, 172);
            this.btnRoutefile.Name = "btnRoutefile";
            this.btnRoutefile.Size = new Size(26, 23);
            this.btnRoutefile.TabIndex = 42;
            this.btnRoutefile.Text = "...";
            this.btnRoutefile.UseVisualStyleBackColor = true;
            this.btnRoutefile.Click += new EventHandler(this.btnRoutefile_Click);
            // 
            // edRoutefile
            // 
            this.edRoutefile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edRoutefile.Location = new Point(261, 173);
            this.edRoutefile.Name = "edRoutefile";
            this.edRoutefile.Size = new Size(424, 23);
            this.edRoutefile.TabIndex = 41;
            // 
            // cbImportRouting
            // 
            this.cbImportRouting.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbImportRouting.Location = new Point(24, 175);
            this.cbImportRouting.Name = "cbImportRouting";
            this.cbImportRouting.Size = new Size(231, 20);
            this.cbImportRouting.TabIndex = 40;
            this.cbImportRouting.Text = "Routendaten importieren";
            this.cbImportRouting.AfterCheckStateChanged += new CheckEditor.AfterCheckStateChangedHandler(this.AfterChanged_ImportRouting);
            // 
            // labelDynamicTrafficData
            // 
            this.labelDynamicTrafficData.Location = new Point(8, 93);
            this.labelDynamicTrafficData.Name = "labelDynamicTrafficData";
            this.labelDynamicTrafficData.Size = new Size(724, 20);
            this.labelDynamicTrafficData.TabIndex = 48;
            this.labelDynamicTrafficData.TabStop = false;
            this.labelDynamicTrafficData.Text = "Dynamische Verkehrsdaten";
            // 
            // cbDeleteMissingObjects
            // 
            this.cbDeleteMissingObjects.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbDeleteMissingObjects.Location = new Point(24, 63);
            this.cbDeleteMissingObjects.Name = "cbDeleteMissingObjects";
            this.cbDeleteMissingObjects.Size = new Size(392, 20);
            this.cbDeleteMissingObjects.TabIndex = 20;
            this.cbDeleteMissingObjects.Text = "Fehlende Objekte entfernen";
            // 
            // btnDatafile
            // 
            this.btnDatafile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDatafile.FlatStyle = FlatStyle.System;
            this.btnDatafile.Location = new Point(695, 34);
            this.btnDatafile.Name = "btnDatafile";
            this.btnDatafile.Size = new Size(26, 23);
            this.btnDatafile.TabIndex = 12;
            this.btnDatafile.Text = "...";
            this.btnDatafile.UseVisualStyleBackColor = true;
            this.btnDatafile.Click += new EventHandler(this.btnDatafile_Click);
            // 
            // edDatafile
            // 
            this.edDatafile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edDatafile.Location = new Point(261, 35);
            this.edDatafile.Name = "edDatafile";
            this.edDatafile.Size = new Size(424, 23);
            this.edDatafile.TabIndex = 11;
            // 
            // cbImportNetwork
            // 
            this.cbImportNetwork.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbImportNetwork.Location = new Point(24, 37);
            this.cbImportNetwork.Name = "cbImportNetwork";
            this.cbImportNetwork.Size = new Size(231, 20);
            this.cbImportNetwork.TabIndex = 10;
            this.cbImportNetwork.Text = "Netzdaten importieren";
            this.cbImportNetwork.AfterCheckStateChanged += new CheckEditor.AfterCheckStateChangedHandler(this.AfterChanged_ImportNetwork);
            // 
            // labelStaticNetworkData
            // 
            this.labelStaticNetworkData.Location = new Point(8, 11);
            this.labelStaticNetworkData.Name = "labelStaticNetworkData";
            this.labelStaticNetworkData.Size = new Size(724, 20);
            this.labelStaticNetworkData.TabIndex = 43;
            this.labelStaticNetworkData.TabStop = false;
            this.labelStaticNetworkData.Text = "Statische Netzdaten";
            // 
            // cbCompleteRoutes
            // 
            this.cbCompleteRoutes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbCompleteRoutes.Checked = true;
            this.cbCompleteRoutes.CheckState = CheckState.Checked;
            this.cbCompleteRoutes.Location = new Point(12, 332);
            this.cbCompleteRoutes.Name = "cbCompleteRoutes";
            this.cbCompleteRoutes.Size = new Size(661, 20);
            this.cbCompleteRoutes.TabIndex = 90;
            this.cbCompleteRoutes.Text = "Routen vervollständigen nach dem Import";
            // 
            // frmAnmImportDlg
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(748, 411);
            this.Controls.Add(this.tableLayoutPanel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(754, 450);
            this.Modified = true;
            this.Name = "frmAnmImportDlg";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "ANM-Import";
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.OnLoad);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panBottom.ResumeLayout(false);
            this.panBase.ResumeLayout(false);
            this.panBase.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.cbImportRouting).EndInit();
            ((ISupportInitialize)this.cbDeleteMissingObjects).EndInit();
            ((ISupportInitialize)this.cbImportNetwork).EndInit();
            ((ISupportInitialize)this.cbCompleteRoutes).EndInit();
            this.ResumeLayout(false);
        }
   }
}
