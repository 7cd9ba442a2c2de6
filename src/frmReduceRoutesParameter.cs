/*
 * Dialog for route-reduction settings: a checkbox enabling the limit, a relative minimum volume (0
 * to 1), an absolute minimum volume and a maximum route count. Its events go to a
 * CeReduceRoutesParameter handler built from the logic value. Checkbox toggles pass through a
 * before/after pair, loading calls the handler's OnLoad, and closing with OK depends on the
 * handler's OnOk.
 */
namespace VISSIMFormsCS
{
	using System;

	using System.Drawing;
	using System.Windows.Forms;

	using VUIEvents;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinEditors;


	using VFormCS;

	using VControls;

	public class frmReduceRoutesParameter : frmBaseDlg2BtnSizeable
	{
		public CeReduceRoutesParameter mEventHandler;
		public VControls.VCheckBox chkReduceNumRoutes;
		public VControls.VLabel lblRelMinVolume;
		public VControls.VRealBox rebRelMinVolume;
		public VControls.VLabel lblAbsMinVolume;
		public VControls.VIntegerBox inbAbsMinVolume;
		public VControls.VLabel lblMaxNumRoutes;
		public VControls.VIntegerBox inbMaxNumRoutes;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmReduceRoutesParameter( long logic ) : base ()
		{
			
			//
			// Required for Windows Form Designer support
			//
			mEventHandler = new CeReduceRoutesParameter (logic);
			InitializeComponent ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkReduceNumRoutes = new VControls.VCheckBox();
			this.inbMaxNumRoutes = new VControls.VIntegerBox();
			this.lblMaxNumRoutes = new VControls.VLabel();
			this.lblRelMinVolume = new VControls.VLabel();
			this.inbAbsMinVolume = new VControls.VIntegerBox();
			this.lblAbsMinVolume = new VControls.VLabel();
			this.rebRelMinVolume = new VControls.VRealBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panBottom.SuspendLayout();
			this.panBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkReduceNumRoutes)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(225, 8);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(110, 8);
			// 
			// panBottom
			// 
			this.panBottom.Location = new System.Drawing.Point(0, 131);
			this.panBottom.Size = new System.Drawing.Size(341, 38);
			// 
			// panBase
			// 
			this.panBase.Controls.Add(this.tableLayoutPanel1);
			this.panBase.Size = new System.Drawing.Size(341, 131);
			// 
			// chkReduceNumRoutes
			// 
			this.chkReduceNumRoutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkReduceNumRoutes.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.chkReduceNumRoutes, 2);
			this.chkReduceNumRoutes.Location = new System.Drawing.Point(10, 10);
			this.chkReduceNumRoutes.Name = "chkReduceNumRoutes";
			this.chkReduceNumRoutes.Size = new System.Drawing.Size(162, 21);
			this.chkReduceNumRoutes.TabIndex = 1;
			this.chkReduceNumRoutes.Tag = "";
			this.chkReduceNumRoutes.Text = "Anzahl Routen begrenzen";
			this.chkReduceNumRoutes.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.BeforeChanged_chkReduceNumRoutes);
			this.chkReduceNumRoutes.AfterCheckStateChanged += new Infragistics.Win.CheckEditor.AfterCheckStateChangedHandler(this.AfterChanged_chkReduceNumRoutes);
			// 
			// inbMaxNumRoutes
			// 
			this.inbMaxNumRoutes.Location = new System.Drawing.Point(242, 95);
			this.inbMaxNumRoutes.Maximum = 999999999;
			this.inbMaxNumRoutes.Minimum = 1;
			this.inbMaxNumRoutes.Name = "inbMaxNumRoutes";
			this.inbMaxNumRoutes.Size = new System.Drawing.Size(58, 23);
			this.inbMaxNumRoutes.TabIndex = 7;
			this.inbMaxNumRoutes.Tag = "";
			this.inbMaxNumRoutes.Text = "10";
			// 
			// lblMaxNumRoutes
			// 
			this.lblMaxNumRoutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblMaxNumRoutes.AutoSize = true;
			this.lblMaxNumRoutes.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxNumRoutes.Location = new System.Drawing.Point(10, 99);
			this.lblMaxNumRoutes.Name = "lblMaxNumRoutes";
			this.lblMaxNumRoutes.Size = new System.Drawing.Size(226, 15);
			this.lblMaxNumRoutes.TabIndex = 6;
			this.lblMaxNumRoutes.Tag = "";
			this.lblMaxNumRoutes.Text = "max. Anzahl Routen (pro Zielquerschnitt):";
			this.lblMaxNumRoutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRelMinVolume
			// 
			this.lblRelMinVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblRelMinVolume.AutoSize = true;
			this.lblRelMinVolume.BackColor = System.Drawing.Color.Transparent;
			this.lblRelMinVolume.Location = new System.Drawing.Point(10, 41);
			this.lblRelMinVolume.Name = "lblRelMinVolume";
			this.lblRelMinVolume.Size = new System.Drawing.Size(108, 15);
			this.lblRelMinVolume.TabIndex = 2;
			this.lblRelMinVolume.Tag = "";
			this.lblRelMinVolume.Text = "rel. min. Belastung:";
			this.lblRelMinVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// inbAbsMinVolume
			// 
			this.inbAbsMinVolume.Location = new System.Drawing.Point(242, 66);
			this.inbAbsMinVolume.Maximum = 999999999;
			this.inbAbsMinVolume.Minimum = 0;
			this.inbAbsMinVolume.Name = "inbAbsMinVolume";
			this.inbAbsMinVolume.Size = new System.Drawing.Size(58, 23);
			this.inbAbsMinVolume.TabIndex = 5;
			this.inbAbsMinVolume.Tag = "";
			this.inbAbsMinVolume.Text = "2";
			// 
			// lblAbsMinVolume
			// 
			this.lblAbsMinVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblAbsMinVolume.AutoSize = true;
			this.lblAbsMinVolume.BackColor = System.Drawing.Color.Transparent;
			this.lblAbsMinVolume.Location = new System.Drawing.Point(10, 70);
			this.lblAbsMinVolume.Name = "lblAbsMinVolume";
			this.lblAbsMinVolume.Size = new System.Drawing.Size(113, 15);
			this.lblAbsMinVolume.TabIndex = 4;
			this.lblAbsMinVolume.Tag = "";
			this.lblAbsMinVolume.Text = "abs. min. Belastung:";
			this.lblAbsMinVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rebRelMinVolume
			// 
			this.rebRelMinVolume.FormatString = "f2";
			this.rebRelMinVolume.Location = new System.Drawing.Point(242, 37);
			this.rebRelMinVolume.Maximum = 1D;
			this.rebRelMinVolume.Minimum = 0D;
			this.rebRelMinVolume.Name = "rebRelMinVolume";
			this.rebRelMinVolume.Size = new System.Drawing.Size(58, 23);
			this.rebRelMinVolume.TabIndex = 3;
			this.rebRelMinVolume.Tag = "";
			this.rebRelMinVolume.Text = "0.05";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.rebRelMinVolume, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblMaxNumRoutes, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblAbsMinVolume, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.inbMaxNumRoutes, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblRelMinVolume, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.inbAbsMinVolume, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.chkReduceNumRoutes, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(7);
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(341, 133);
			this.tableLayoutPanel1.TabIndex = 8;
			// 
			// frmReduceRoutesParameter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.ClientSize = new System.Drawing.Size(341, 169);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(354, 179);
			this.Name = "frmReduceRoutesParameter";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Statische Routen erzeugen";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.Load += new System.EventHandler(this.OnLoad);
			this.panBottom.ResumeLayout(false);
			this.panBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkReduceNumRoutes)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private void BeforeChanged_chkReduceNumRoutes( object sender, System.ComponentModel.CancelEventArgs e )
		{
			// During the Before event Checked still holds the old state, so negating it passes the
			// proposed state; a false reply cancels the toggle.
			e.Cancel = !mEventHandler.BeforeChanged_chkReduceNumRoutes(!chkReduceNumRoutes.Checked);

		}

		private void AfterChanged_chkReduceNumRoutes( object sender, System.EventArgs e )
		{
			mEventHandler.AfterChanged_chkReduceNumRoutes(chkReduceNumRoutes.Checked);
		}

		private void OnClosing( object sender, System.ComponentModel.CancelEventArgs e )
		{
			// Other results close without validation; an OK close stays open while OnOk returns
			// false.
			if ( DialogResult == System.Windows.Forms.DialogResult.OK )
				e.Cancel = !mEventHandler.OnOk ();
		}

		private void OnLoad( object sender, System.EventArgs e )
		{
			mEventHandler.OnLoad();
		}
	}
}
