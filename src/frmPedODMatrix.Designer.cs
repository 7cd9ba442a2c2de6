namespace VISSIMFormsCS
{
    partial class frmPedODMatrix
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panProperties;
        public VControls.VLabel lblTimeinterval;
        public VControls.VGrid grdODMatrix;
        public VControls.VLabel lblTimeIntervalMessage;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseDlg1Btn_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseDlg1Btn_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseDlg1Btn_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom;
        public VControls.VComboBox cbxTimeIntervals;
        private VControls.VLabel lblDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy matrix");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy matrix incl. headers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Origin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Destination");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Origin(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Destination(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Origin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Destination");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Origin(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Destination(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy matrix");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy matrix incl. headers");
            this.panProperties = new System.Windows.Forms.Panel();
            this.cbxTimeIntervals = new VControls.VComboBox();
            this.lblTimeinterval = new VControls.VLabel();
            this.lblTimeIntervalMessage = new VControls.VLabel();
            this.grdODMatrix = new VControls.VGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblDescription = new VControls.VLabel();
            this.panBottom.SuspendLayout();
            this.panBase.SuspendLayout();
            this.panProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdODMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.lblDescription);
            this.panBottom.Controls.SetChildIndex(this.lblDescription, 0);
            this.panBottom.Controls.SetChildIndex(this.btnCancel, 0);
            this.panBottom.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // panBase
            // 
            this.panBase.Controls.Add(this.grdODMatrix);
            // 
            // panProperties
            // 
            this.panProperties.Controls.Add(this.cbxTimeIntervals);
            this.panProperties.Controls.Add(this.lblTimeinterval);
            this.panProperties.Controls.Add(this.lblTimeIntervalMessage);
            this.panProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.panProperties.Location = new System.Drawing.Point(0, 25);
            this.panProperties.Name = "panProperties";
            this.panProperties.Size = new System.Drawing.Size(641, 52);
            this.panProperties.TabIndex = 3;
            // 
            // cbxTimeIntervals
            // 
            this.cbxTimeIntervals.DisplayMember = "Value";
            this.cbxTimeIntervals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTimeIntervals.FormattingEnabled = true;
            this.cbxTimeIntervals.Location = new System.Drawing.Point(116, 15);
            this.cbxTimeIntervals.Name = "cbxTimeIntervals";
            this.cbxTimeIntervals.Size = new System.Drawing.Size(148, 23);
            this.cbxTimeIntervals.TabIndex = 5;
            this.cbxTimeIntervals.ValueMember = "ID";
            this.cbxTimeIntervals.SelectionChangeCommitted += new System.EventHandler(this.cbxTimeIntervals_SelectionChangeCommitted);
            // 
            // lblTimeinterval
            // 
            this.lblTimeinterval.AutoSize = true;
            this.lblTimeinterval.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeinterval.Location = new System.Drawing.Point(20, 18);
            this.lblTimeinterval.Name = "lblTimeinterval";
            this.lblTimeinterval.Size = new System.Drawing.Size(76, 15);
            this.lblTimeinterval.TabIndex = 0;
            this.lblTimeinterval.Text = "Zeitintervall";
            // 
            // lblTimeIntervalMessage
            // 
            this.lblTimeIntervalMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeIntervalMessage.AutoEllipsis = true;
            this.lblTimeIntervalMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeIntervalMessage.Location = new System.Drawing.Point(8, 4);
            this.lblTimeIntervalMessage.Name = "lblTimeIntervalMessage";
            this.lblTimeIntervalMessage.Size = new System.Drawing.Size(628, 44);
            this.lblTimeIntervalMessage.TabIndex = 4;
            this.lblTimeIntervalMessage.Text = "Input Interval \\n Route interval";
            this.lblTimeIntervalMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdODMatrix
            // 
            this.grdODMatrix.CheckPastedValues = false;
            this.ultraToolbarsManager1.SetContextMenuUltra(this.grdODMatrix, "GridContextMenu");
            this.grdODMatrix.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdODMatrix.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.grdODMatrix.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdODMatrix.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grdODMatrix.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdODMatrix.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grdODMatrix.DisplayLayout.MaxColScrollRegions = 1;
            this.grdODMatrix.DisplayLayout.MaxRowScrollRegions = 1;
            this.grdODMatrix.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdODMatrix.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.grdODMatrix.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All
                & ~(Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.CopyWithHeaders
                | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Undo | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Redo);
            this.grdODMatrix.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdODMatrix.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdODMatrix.DisplayLayout.Override.CellAppearance = appearance4;
            this.grdODMatrix.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.grdODMatrix.DisplayLayout.Override.CellPadding = 0;
            this.grdODMatrix.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.grdODMatrix.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.grdODMatrix.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            this.grdODMatrix.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.grdODMatrix.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.grdODMatrix.DisplayLayout.Override.RowAppearance = appearance6;
            this.grdODMatrix.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.grdODMatrix.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdODMatrix.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.grdODMatrix.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.grdODMatrix.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdODMatrix.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdODMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdODMatrix.ExitEditModeOnLeave = false;
            this.grdODMatrix.Location = new System.Drawing.Point(0, 0);
            this.grdODMatrix.Name = "grdODMatrix";
            this.grdODMatrix.Size = new System.Drawing.Size(641, 373);
            this.grdODMatrix.TabIndex = 4;
            this.grdODMatrix.Text = "vGrid1";
            this.grdODMatrix.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.grdODMatrix.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grdODMatrix.AfterRowsDeleted += new System.EventHandler(this.grdODMatrix_AfterRowsDeleted);
            this.grdODMatrix.Layout += new System.Windows.Forms.LayoutEventHandler(this.grdODMatrix_Layout);
            this.grdODMatrix.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdODMatrix_BeforeCellUpdate);
            this.grdODMatrix.AfterRowResize += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdODMatrix_AfterRowResize);
            this.grdODMatrix.AfterExitEditMode += new System.EventHandler(this.grdODMatrix_AfterExitEditMode);
            this.grdODMatrix.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdODMatrix_InitializeLayout);
            this.grdODMatrix.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdODMatrix_AfterSelectChange);
            this.grdODMatrix.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdODMatrix_BeforeRowsDeleted);
            this.grdODMatrix.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.grdODMatrix_BeforeSelectChange);
            this.grdODMatrix.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdODMatrix_BeforeExitEditMode);
            this.grdODMatrix.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdODMatrix_AfterCellUpdate);
            this.grdODMatrix.BeforeMultiCellOperation += new Infragistics.Win.UltraWinGrid.BeforeMultiCellOperationEventHandler(this.grdODMatrix_BeforeMultiCellOperation);
            this.grdODMatrix.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdODMatrix_InitializeRow);
            this.grdODMatrix.BeforeColRegionSize += new Infragistics.Win.UltraWinGrid.BeforeColRegionSizeEventHandler(this.grdODMatrix_BeforeColRegionSize);
            this.grdODMatrix.BeforeRowLayoutItemResized += new Infragistics.Win.UltraWinGrid.BeforeRowLayoutItemResizedEventHandler(this.grdODMatrix_BeforeRowLayoutItemResized);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(VFormCS.frmBaseDlg1Btn);
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "GridContextMenu";
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            buttonTool9.SharedProps.Caption = "Kopieren";
            buttonTool9.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool10.SharedProps.Caption = "Einfügen";
            buttonTool10.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool11.SharedProps.Caption = "Quelle einfügen...";
            buttonTool12.SharedProps.Caption = "Ziel einfügen...";
            buttonTool13.SharedProps.Caption = "Quelle(n) entfernen";
            buttonTool14.SharedProps.Caption = "Ziel(e) entfernen";
            buttonTool15.SharedProps.Caption = "Matrix kopieren";
            buttonTool16.SharedProps.Caption = "Matrix kopieren inkl. Spalten-/Zeilenköpfe";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
            // 
            // _frmBaseDlg1Btn_Toolbars_Dock_Area_Left
            // 
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.Name = "_frmBaseDlg1Btn_Toolbars_Dock_Area_Left";
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 463);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBaseDlg1Btn_Toolbars_Dock_Area_Right
            // 
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(641, 25);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.Name = "_frmBaseDlg1Btn_Toolbars_Dock_Area_Right";
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 463);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBaseDlg1Btn_Toolbars_Dock_Area_Top
            // 
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.Name = "_frmBaseDlg1Btn_Toolbars_Dock_Area_Top";
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(641, 25);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom
            // 
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 488);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.Name = "_frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom";
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(641, 0);
            this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(8, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(746, 23);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Belastungen werden in Fg/h angegeben.";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmPedODMatrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 488);
            this.Controls.Add(this.panProperties);
            this.Controls.Add(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom);
            this.MinimumSize = new System.Drawing.Size(500, 232);
            this.Name = "frmPedODMatrix";
            this.Text = "Fußgänger-Quelle-Ziel-Matrix";
            this.Load += new System.EventHandler(this.frmPedODMatrix_Load);
            this.Controls.SetChildIndex(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frmBaseDlg1Btn_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.panProperties, 0);
            this.Controls.SetChildIndex(this.panBottom, 0);
            this.Controls.SetChildIndex(this.panBase, 0);
            this.panBottom.ResumeLayout(false);
            this.panBase.ResumeLayout(false);
            this.panProperties.ResumeLayout(false);
            this.panProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdODMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
