/*
 * A Windows Forms control for planning a seed planting, where female and male parent lines are
 * figured side by side. Typing in the Details and Summary boxes recomputes hectare and seed-rate
 * labels on each key. Each result is parsed back out of its label by the next step. Save copies
 * every box into a Planting, adds it to Records.plantings, refills the list and writes through
 * XML.Save. Load copies a stored record back into the boxes. The Manage list's order must match
 * Records.plantings, because its selected index is used directly to pick a record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Farm_Utilities
{
	/// <summary>
	/// Keeps no state of its own beyond the controls. Every value, including each computed figure,
	/// lives only in a control's Text until Save copies it into a Planting.
	/// </summary>
	public class ucPlanting : System.Windows.Forms.UserControl
	{
		#region "Form"
		/// <summary>
		/// tc_SelectedIndexChanged switches on the Text of these tab pages, so renaming a page
		/// changes which branch runs for it.
		/// </summary>
		private System.Windows.Forms.TabControl tc;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DateTimePicker dtp;
		private System.Windows.Forms.Button cbClear;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button cbSave;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblHead;
		private System.Windows.Forms.ContextMenu cmList;
		private System.Windows.Forms.MenuItem miDelete;
		private System.Windows.Forms.MenuItem miLoad;
		private System.Windows.Forms.Label lblGrower;
		private System.Windows.Forms.ProgressBar pb;
		private System.Windows.Forms.ListBox lb;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtGrower;
		private System.Windows.Forms.TextBox txtCrop;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtProduct;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtR1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtR2;
		private System.Windows.Forms.TextBox txtArea;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtMaleRequiredPlantsPerHa;
		private System.Windows.Forms.TextBox txtFemaleRequiredPlantsPerHa;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtMaleAnticipatedEmergence;
		private System.Windows.Forms.TextBox txtFemaleAnticipatedEmergence;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtMaleSeedsPerKg;
		private System.Windows.Forms.TextBox txtFemaleSeedsPerKg;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtMaleGerm;
		private System.Windows.Forms.TextBox txtFemaleGerm;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtMaleCode;
		private System.Windows.Forms.TextBox txtFemaleCode;
		private System.Windows.Forms.TextBox txtMaleParent;
		private System.Windows.Forms.TextBox txtFemaleParent;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// The seeds-per-hectare labels are read back as numbers by the later DoCalcs steps, so
		/// those steps work from this rounded whole-seed value.
		/// </summary>
		private System.Windows.Forms.Label lblMalePlantSeedPerHa;
		private System.Windows.Forms.Label lblFemalePlantSeedPerHa;
		private System.Windows.Forms.Label lblMalePlantKgPerHa;
		private System.Windows.Forms.Label lblFemalePlantKgPerHa;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label lblMaleQtyRequiredKg;
		private System.Windows.Forms.Label lblFemaleQtyRequiredKg;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label lblMalePlantRateCmPerSeed;
		private System.Windows.Forms.Label lblFemalePlantRateCmPerSeed;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label lblMalePlantRateSeedsPerM;
		private System.Windows.Forms.Label lblFemalePlantRateSeedsPerM;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtMaleRowSpace;
		private System.Windows.Forms.TextBox txtFemaleRowSpace;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// lblFemaleHa and lblMaleHa are written by DoAreaCalcs and parsed by DoCalcs for the
		/// required-quantity lines.
		/// </summary>
		private System.Windows.Forms.Label lblFemaleHa;
		private System.Windows.Forms.Label lblMaleHa;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.DateTimePicker dtpMaleSplit3Date;
		private System.Windows.Forms.DateTimePicker dtpMaleSplit2Date;
		private System.Windows.Forms.DateTimePicker dtpMaleSplit1Date;
		private System.Windows.Forms.DateTimePicker dtpFemaleSplitDate;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtMaleSplit3Day;
		private System.Windows.Forms.TextBox txtMaleSplit2Day;
		private System.Windows.Forms.TextBox txtMaleSplit1Day;
		private System.Windows.Forms.TextBox txtFemaleSplitDay;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtMaleSplit3Perc;
		private System.Windows.Forms.TextBox txtMaleSplit2Perc;
		private System.Windows.Forms.TextBox txtMaleSplit1Perc;
		private System.Windows.Forms.TextBox txtFemaleSplitPerc;
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		#region "Designer"
		/// <summary>
		/// Disposed in Dispose when not null. InitializeComponent never assigns it, so here it
		/// stays null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The Summary number boxes share three handlers. KeyPress filters input and recalculates,
		/// KeyUp recalculates, and LostFocus puts back "0" when the box is left empty. The ratio
		/// and area boxes share txtR1_KeyUp instead. The Splits boxes only filter input and refill
		/// an empty box. The page order is Details, Splits, Summary, Manage.
		/// </summary>
		private void InitializeComponent()
		{
			this.tc = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblFemaleHa = new System.Windows.Forms.Label();
			this.lblMaleHa = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.txtArea = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtR2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtR1 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtProduct = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCrop = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtGrower = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.dtp = new System.Windows.Forms.DateTimePicker();
			this.cbClear = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.dtpMaleSplit3Date = new System.Windows.Forms.DateTimePicker();
			this.dtpMaleSplit2Date = new System.Windows.Forms.DateTimePicker();
			this.dtpMaleSplit1Date = new System.Windows.Forms.DateTimePicker();
			this.dtpFemaleSplitDate = new System.Windows.Forms.DateTimePicker();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtMaleSplit3Day = new System.Windows.Forms.TextBox();
			this.txtMaleSplit2Day = new System.Windows.Forms.TextBox();
			this.txtMaleSplit1Day = new System.Windows.Forms.TextBox();
			this.txtFemaleSplitDay = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtMaleSplit3Perc = new System.Windows.Forms.TextBox();
			this.txtMaleSplit2Perc = new System.Windows.Forms.TextBox();
			this.txtMaleSplit1Perc = new System.Windows.Forms.TextBox();
			this.txtFemaleSplitPerc = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblMaleQtyRequiredKg = new System.Windows.Forms.Label();
			this.lblFemaleQtyRequiredKg = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.lblMalePlantRateCmPerSeed = new System.Windows.Forms.Label();
			this.lblFemalePlantRateCmPerSeed = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.lblMalePlantRateSeedsPerM = new System.Windows.Forms.Label();
			this.lblFemalePlantRateSeedsPerM = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.lblMalePlantKgPerHa = new System.Windows.Forms.Label();
			this.lblFemalePlantKgPerHa = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.lblMalePlantSeedPerHa = new System.Windows.Forms.Label();
			this.lblFemalePlantSeedPerHa = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.txtMaleRequiredPlantsPerHa = new System.Windows.Forms.TextBox();
			this.txtFemaleRequiredPlantsPerHa = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtMaleAnticipatedEmergence = new System.Windows.Forms.TextBox();
			this.txtFemaleAnticipatedEmergence = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtMaleSeedsPerKg = new System.Windows.Forms.TextBox();
			this.txtFemaleSeedsPerKg = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtMaleGerm = new System.Windows.Forms.TextBox();
			this.txtFemaleGerm = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtMaleCode = new System.Windows.Forms.TextBox();
			this.txtFemaleCode = new System.Windows.Forms.TextBox();
			this.txtMaleParent = new System.Windows.Forms.TextBox();
			this.txtFemaleParent = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtMaleRowSpace = new System.Windows.Forms.TextBox();
			this.txtFemaleRowSpace = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lb = new System.Windows.Forms.ListBox();
			this.cmList = new System.Windows.Forms.ContextMenu();
			this.miDelete = new System.Windows.Forms.MenuItem();
			this.miLoad = new System.Windows.Forms.MenuItem();
			this.pb = new System.Windows.Forms.ProgressBar();
			this.cbSave = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblGrower = new System.Windows.Forms.Label();
			this.lblHead = new System.Windows.Forms.Label();
			this.tc.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tc
			// 
			this.tc.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | 
				System.Windows.Forms.AnchorStyles.Left) | 
				System.Windows.Forms.AnchorStyles.Right;
			this.tc.Controls.Add(this.tabPage1);
			this.tc.Controls.Add(this.tabPage4);
			this.tc.Controls.Add(this.tabPage2);
			this.tc.Controls.Add(this.tabPage3);
			this.tc.Dock = System.Windows.Forms.DockStyle.None;
			this.tc.Location = new System.Drawing.Point(0, 17);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(240, 251);
			this.tc.TabIndex = 0;
			this.tc.SelectedIndexChanged += new System.EventHandler(this.tc_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lblFemaleHa);
			this.tabPage1.Controls.Add(this.lblMaleHa);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.label26);
			this.tabPage1.Controls.Add(this.txtArea);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.txtR2);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.txtR1);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.txtProduct);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.txtCrop);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.txtGrower);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.dtp);
			this.tabPage1.Controls.Add(this.cbClear);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(0, 0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(240, 228);
			this.tabPage1.Text = "Details";
			// 
			// lblFemaleHa
			// 
			this.lblFemaleHa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblFemaleHa.Location = new System.Drawing.Point(83, 101);
			this.lblFemaleHa.Name = "lblFemaleHa";
			this.lblFemaleHa.Size = new System.Drawing.Size(43, 18);
			this.lblFemaleHa.Text = "0";
			// 
			// lblMaleHa
			// 
			this.lblMaleHa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMaleHa.Location = new System.Drawing.Point(186, 101);
			this.lblMaleHa.Name = "lblMaleHa";
			this.lblMaleHa.Size = new System.Drawing.Size(43, 18);
			this.lblMaleHa.Text = "0";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(3, 101);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(77, 16);
			this.label27.Text = "Female (ha):";
			this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(122, 101);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(62, 16);
			this.label26.Text = "Male (ha):";
			this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtArea
			// 
			this.txtArea.Location = new System.Drawing.Point(176, 80);
			this.txtArea.Multiline = true;
			this.txtArea.Name = "txtArea";
			this.txtArea.Size = new System.Drawing.Size(53, 18);
			this.txtArea.TabIndex = 21;
			this.txtArea.Text = "0";
			this.txtArea.LostFocus += new System.EventHandler(this.txtProduct_LostFocus);
			this.txtArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtR1_KeyUp);
			this.txtArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArea_KeyPress);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(128, 81);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(42, 16);
			this.label7.Text = "Area:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtR2
			// 
			this.txtR2.Location = new System.Drawing.Point(96, 80);
			this.txtR2.Multiline = true;
			this.txtR2.Name = "txtR2";
			this.txtR2.Size = new System.Drawing.Size(30, 18);
			this.txtR2.TabIndex = 19;
			this.txtR2.Text = "0";
			this.txtR2.LostFocus += new System.EventHandler(this.txtProduct_LostFocus);
			this.txtR2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtR1_KeyUp);
			this.txtR2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR2_KeyPress);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(85, 82);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(9, 16);
			this.label5.Text = ":";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtR1
			// 
			this.txtR1.Location = new System.Drawing.Point(53, 80);
			this.txtR1.Multiline = true;
			this.txtR1.Name = "txtR1";
			this.txtR1.Size = new System.Drawing.Size(30, 18);
			this.txtR1.TabIndex = 15;
			this.txtR1.Text = "0";
			this.txtR1.LostFocus += new System.EventHandler(this.txtProduct_LostFocus);
			this.txtR1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtR1_KeyUp);
			this.txtR1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR1_KeyPress);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 82);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 16);
			this.label4.Text = "Ratio:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtProduct
			// 
			this.txtProduct.Location = new System.Drawing.Point(53, 61);
			this.txtProduct.Multiline = true;
			this.txtProduct.Name = "txtProduct";
			this.txtProduct.Size = new System.Drawing.Size(176, 18);
			this.txtProduct.TabIndex = 12;
			this.txtProduct.Text = "0";
			this.txtProduct.LostFocus += new System.EventHandler(this.txtProduct_LostFocus);
			this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 16);
			this.label3.Text = "Product:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCrop
			// 
			this.txtCrop.Location = new System.Drawing.Point(53, 42);
			this.txtCrop.Multiline = true;
			this.txtCrop.Name = "txtCrop";
			this.txtCrop.Size = new System.Drawing.Size(176, 18);
			this.txtCrop.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 16);
			this.label2.Text = "Crop:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtGrower
			// 
			this.txtGrower.Location = new System.Drawing.Point(53, 23);
			this.txtGrower.Multiline = true;
			this.txtGrower.Name = "txtGrower";
			this.txtGrower.Size = new System.Drawing.Size(176, 18);
			this.txtGrower.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(3, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 16);
			this.label6.Text = "Date:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dtp
			// 
			this.dtp.CustomFormat = "dd/mm/yyyy";
			this.dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp.Location = new System.Drawing.Point(53, 0);
			this.dtp.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtp.Name = "dtp";
			this.dtp.Size = new System.Drawing.Size(88, 22);
			this.dtp.TabIndex = 0;
			// 
			// cbClear
			// 
			this.cbClear.BackColor = System.Drawing.Color.LightSlateGray;
			this.cbClear.Location = new System.Drawing.Point(161, 2);
			this.cbClear.Name = "cbClear";
			this.cbClear.Size = new System.Drawing.Size(68, 18);
			this.cbClear.TabIndex = 1;
			this.cbClear.Text = "Clear All";
			this.cbClear.Click += new System.EventHandler(this.cbClear_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 16);
			this.label1.Text = "Grower:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.dtpMaleSplit3Date);
			this.tabPage4.Controls.Add(this.dtpMaleSplit2Date);
			this.tabPage4.Controls.Add(this.dtpMaleSplit1Date);
			this.tabPage4.Controls.Add(this.dtpFemaleSplitDate);
			this.tabPage4.Controls.Add(this.label24);
			this.tabPage4.Controls.Add(this.label23);
			this.tabPage4.Controls.Add(this.label19);
			this.tabPage4.Controls.Add(this.label16);
			this.tabPage4.Controls.Add(this.label13);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.label10);
			this.tabPage4.Controls.Add(this.txtMaleSplit3Day);
			this.tabPage4.Controls.Add(this.txtMaleSplit2Day);
			this.tabPage4.Controls.Add(this.txtMaleSplit1Day);
			this.tabPage4.Controls.Add(this.txtFemaleSplitDay);
			this.tabPage4.Controls.Add(this.label8);
			this.tabPage4.Controls.Add(this.txtMaleSplit3Perc);
			this.tabPage4.Controls.Add(this.txtMaleSplit2Perc);
			this.tabPage4.Controls.Add(this.txtMaleSplit1Perc);
			this.tabPage4.Controls.Add(this.txtFemaleSplitPerc);
			this.tabPage4.Location = new System.Drawing.Point(0, 0);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(240, 228);
			this.tabPage4.Text = "Splits";
			// 
			// dtpMaleSplit3Date
			// 
			this.dtpMaleSplit3Date.CustomFormat = "dd/mm/yyyy";
			this.dtpMaleSplit3Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpMaleSplit3Date.Location = new System.Drawing.Point(149, 89);
			this.dtpMaleSplit3Date.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpMaleSplit3Date.Name = "dtpMaleSplit3Date";
			this.dtpMaleSplit3Date.Size = new System.Drawing.Size(88, 22);
			this.dtpMaleSplit3Date.TabIndex = 73;
			// 
			// dtpMaleSplit2Date
			// 
			this.dtpMaleSplit2Date.CustomFormat = "dd/mm/yyyy";
			this.dtpMaleSplit2Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpMaleSplit2Date.Location = new System.Drawing.Point(149, 66);
			this.dtpMaleSplit2Date.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpMaleSplit2Date.Name = "dtpMaleSplit2Date";
			this.dtpMaleSplit2Date.Size = new System.Drawing.Size(88, 22);
			this.dtpMaleSplit2Date.TabIndex = 72;
			// 
			// dtpMaleSplit1Date
			// 
			this.dtpMaleSplit1Date.CustomFormat = "dd/mm/yyyy";
			this.dtpMaleSplit1Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpMaleSplit1Date.Location = new System.Drawing.Point(149, 43);
			this.dtpMaleSplit1Date.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpMaleSplit1Date.Name = "dtpMaleSplit1Date";
			this.dtpMaleSplit1Date.Size = new System.Drawing.Size(88, 22);
			this.dtpMaleSplit1Date.TabIndex = 71;
			// 
			// dtpFemaleSplitDate
			// 
			this.dtpFemaleSplitDate.CustomFormat = "dd/mm/yyyy";
			this.dtpFemaleSplitDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFemaleSplitDate.Location = new System.Drawing.Point(149, 20);
			this.dtpFemaleSplitDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpFemaleSplitDate.Name = "dtpFemaleSplitDate";
			this.dtpFemaleSplitDate.Size = new System.Drawing.Size(88, 22);
			this.dtpFemaleSplitDate.TabIndex = 70;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(134, 92);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(15, 16);
			this.label24.Text = "%";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(134, 69);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(15, 16);
			this.label23.Text = "%";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(134, 46);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(15, 16);
			this.label19.Text = "%";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(134, 23);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(15, 16);
			this.label16.Text = "%";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(-8, 92);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(80, 16);
			this.label13.Text = "Male 3: Day";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(-8, 69);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(80, 16);
			this.label12.Text = "Male 2: Day";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(-8, 46);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.Text = "Male 1: Day";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(-8, 23);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 16);
			this.label10.Text = "Female: Day";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMaleSplit3Day
			// 
			this.txtMaleSplit3Day.Location = new System.Drawing.Point(72, 91);
			this.txtMaleSplit3Day.Multiline = true;
			this.txtMaleSplit3Day.Name = "txtMaleSplit3Day";
			this.txtMaleSplit3Day.Size = new System.Drawing.Size(29, 18);
			this.txtMaleSplit3Day.TabIndex = 69;
			this.txtMaleSplit3Day.Text = "0";
			this.txtMaleSplit3Day.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtMaleSplit3Day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleDay_KeyPress);
			// 
			// txtMaleSplit2Day
			// 
			this.txtMaleSplit2Day.Location = new System.Drawing.Point(72, 68);
			this.txtMaleSplit2Day.Multiline = true;
			this.txtMaleSplit2Day.Name = "txtMaleSplit2Day";
			this.txtMaleSplit2Day.Size = new System.Drawing.Size(29, 18);
			this.txtMaleSplit2Day.TabIndex = 68;
			this.txtMaleSplit2Day.Text = "0";
			this.txtMaleSplit2Day.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtMaleSplit2Day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleDay_KeyPress);
			// 
			// txtMaleSplit1Day
			// 
			this.txtMaleSplit1Day.Location = new System.Drawing.Point(72, 45);
			this.txtMaleSplit1Day.Multiline = true;
			this.txtMaleSplit1Day.Name = "txtMaleSplit1Day";
			this.txtMaleSplit1Day.Size = new System.Drawing.Size(29, 18);
			this.txtMaleSplit1Day.TabIndex = 67;
			this.txtMaleSplit1Day.Text = "0";
			this.txtMaleSplit1Day.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtMaleSplit1Day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleDay_KeyPress);
			// 
			// txtFemaleSplitDay
			// 
			this.txtFemaleSplitDay.Location = new System.Drawing.Point(72, 22);
			this.txtFemaleSplitDay.Multiline = true;
			this.txtFemaleSplitDay.Name = "txtFemaleSplitDay";
			this.txtFemaleSplitDay.Size = new System.Drawing.Size(29, 18);
			this.txtFemaleSplitDay.TabIndex = 66;
			this.txtFemaleSplitDay.Text = "0";
			this.txtFemaleSplitDay.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtFemaleSplitDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleDay_KeyPress);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(3, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.Text = "Planting Splits:";
			// 
			// txtMaleSplit3Perc
			// 
			this.txtMaleSplit3Perc.Location = new System.Drawing.Point(104, 91);
			this.txtMaleSplit3Perc.Multiline = true;
			this.txtMaleSplit3Perc.Name = "txtMaleSplit3Perc";
			this.txtMaleSplit3Perc.Size = new System.Drawing.Size(29, 18);
			this.txtMaleSplit3Perc.TabIndex = 65;
			this.txtMaleSplit3Perc.Text = "0";
			this.txtMaleSplit3Perc.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtMaleSplit3Perc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemalePerc_KeyPress);
			// 
			// txtMaleSplit2Perc
			// 
			this.txtMaleSplit2Perc.Location = new System.Drawing.Point(104, 68);
			this.txtMaleSplit2Perc.Multiline = true;
			this.txtMaleSplit2Perc.Name = "txtMaleSplit2Perc";
			this.txtMaleSplit2Perc.Size = new System.Drawing.Size(29, 18);
			this.txtMaleSplit2Perc.TabIndex = 64;
			this.txtMaleSplit2Perc.Text = "0";
			this.txtMaleSplit2Perc.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtMaleSplit2Perc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemalePerc_KeyPress);
			// 
			// txtMaleSplit1Perc
			// 
			this.txtMaleSplit1Perc.Location = new System.Drawing.Point(104, 45);
			this.txtMaleSplit1Perc.Multiline = true;
			this.txtMaleSplit1Perc.Name = "txtMaleSplit1Perc";
			this.txtMaleSplit1Perc.Size = new System.Drawing.Size(29, 18);
			this.txtMaleSplit1Perc.TabIndex = 63;
			this.txtMaleSplit1Perc.Text = "0";
			this.txtMaleSplit1Perc.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtMaleSplit1Perc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemalePerc_KeyPress);
			// 
			// txtFemaleSplitPerc
			// 
			this.txtFemaleSplitPerc.Location = new System.Drawing.Point(104, 22);
			this.txtFemaleSplitPerc.Multiline = true;
			this.txtFemaleSplitPerc.Name = "txtFemaleSplitPerc";
			this.txtFemaleSplitPerc.Size = new System.Drawing.Size(29, 18);
			this.txtFemaleSplitPerc.TabIndex = 62;
			this.txtFemaleSplitPerc.Text = "0";
			this.txtFemaleSplitPerc.LostFocus += new System.EventHandler(this.txtFemaleSplitDay_LostFocus);
			this.txtFemaleSplitPerc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemalePerc_KeyPress);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lblMaleQtyRequiredKg);
			this.tabPage2.Controls.Add(this.lblFemaleQtyRequiredKg);
			this.tabPage2.Controls.Add(this.label40);
			this.tabPage2.Controls.Add(this.lblMalePlantRateCmPerSeed);
			this.tabPage2.Controls.Add(this.lblFemalePlantRateCmPerSeed);
			this.tabPage2.Controls.Add(this.label37);
			this.tabPage2.Controls.Add(this.lblMalePlantRateSeedsPerM);
			this.tabPage2.Controls.Add(this.lblFemalePlantRateSeedsPerM);
			this.tabPage2.Controls.Add(this.label34);
			this.tabPage2.Controls.Add(this.lblMalePlantKgPerHa);
			this.tabPage2.Controls.Add(this.lblFemalePlantKgPerHa);
			this.tabPage2.Controls.Add(this.label30);
			this.tabPage2.Controls.Add(this.lblMalePlantSeedPerHa);
			this.tabPage2.Controls.Add(this.lblFemalePlantSeedPerHa);
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.txtMaleRequiredPlantsPerHa);
			this.tabPage2.Controls.Add(this.txtFemaleRequiredPlantsPerHa);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.txtMaleAnticipatedEmergence);
			this.tabPage2.Controls.Add(this.txtFemaleAnticipatedEmergence);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Controls.Add(this.txtMaleSeedsPerKg);
			this.tabPage2.Controls.Add(this.txtFemaleSeedsPerKg);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.txtMaleGerm);
			this.tabPage2.Controls.Add(this.txtFemaleGerm);
			this.tabPage2.Controls.Add(this.label18);
			this.tabPage2.Controls.Add(this.txtMaleCode);
			this.tabPage2.Controls.Add(this.txtFemaleCode);
			this.tabPage2.Controls.Add(this.txtMaleParent);
			this.tabPage2.Controls.Add(this.txtFemaleParent);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.txtMaleRowSpace);
			this.tabPage2.Controls.Add(this.txtFemaleRowSpace);
			this.tabPage2.Controls.Add(this.label31);
			this.tabPage2.Location = new System.Drawing.Point(0, 0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(240, 228);
			this.tabPage2.Text = "Summary";
			// 
			// lblMaleQtyRequiredKg
			// 
			this.lblMaleQtyRequiredKg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMaleQtyRequiredKg.Location = new System.Drawing.Point(173, 207);
			this.lblMaleQtyRequiredKg.Name = "lblMaleQtyRequiredKg";
			this.lblMaleQtyRequiredKg.Size = new System.Drawing.Size(65, 16);
			this.lblMaleQtyRequiredKg.Text = "0";
			this.lblMaleQtyRequiredKg.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFemaleQtyRequiredKg
			// 
			this.lblFemaleQtyRequiredKg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblFemaleQtyRequiredKg.Location = new System.Drawing.Point(107, 207);
			this.lblFemaleQtyRequiredKg.Name = "lblFemaleQtyRequiredKg";
			this.lblFemaleQtyRequiredKg.Size = new System.Drawing.Size(65, 16);
			this.lblFemaleQtyRequiredKg.Text = "0";
			this.lblFemaleQtyRequiredKg.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(-18, 207);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(125, 16);
			this.label40.Text = "Qty Required (kg):";
			this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMalePlantRateCmPerSeed
			// 
			this.lblMalePlantRateCmPerSeed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMalePlantRateCmPerSeed.Location = new System.Drawing.Point(173, 192);
			this.lblMalePlantRateCmPerSeed.Name = "lblMalePlantRateCmPerSeed";
			this.lblMalePlantRateCmPerSeed.Size = new System.Drawing.Size(65, 16);
			this.lblMalePlantRateCmPerSeed.Text = "0";
			this.lblMalePlantRateCmPerSeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFemalePlantRateCmPerSeed
			// 
			this.lblFemalePlantRateCmPerSeed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblFemalePlantRateCmPerSeed.Location = new System.Drawing.Point(107, 192);
			this.lblFemalePlantRateCmPerSeed.Name = "lblFemalePlantRateCmPerSeed";
			this.lblFemalePlantRateCmPerSeed.Size = new System.Drawing.Size(65, 16);
			this.lblFemalePlantRateCmPerSeed.Text = "0";
			this.lblFemalePlantRateCmPerSeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(-18, 192);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(125, 16);
			this.label37.Text = "Plant (cm/seed):";
			this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMalePlantRateSeedsPerM
			// 
			this.lblMalePlantRateSeedsPerM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMalePlantRateSeedsPerM.Location = new System.Drawing.Point(173, 177);
			this.lblMalePlantRateSeedsPerM.Name = "lblMalePlantRateSeedsPerM";
			this.lblMalePlantRateSeedsPerM.Size = new System.Drawing.Size(65, 16);
			this.lblMalePlantRateSeedsPerM.Text = "0";
			this.lblMalePlantRateSeedsPerM.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFemalePlantRateSeedsPerM
			// 
			this.lblFemalePlantRateSeedsPerM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblFemalePlantRateSeedsPerM.Location = new System.Drawing.Point(107, 177);
			this.lblFemalePlantRateSeedsPerM.Name = "lblFemalePlantRateSeedsPerM";
			this.lblFemalePlantRateSeedsPerM.Size = new System.Drawing.Size(65, 16);
			this.lblFemalePlantRateSeedsPerM.Text = "0";
			this.lblFemalePlantRateSeedsPerM.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(-18, 177);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(125, 16);
			this.label34.Text = "Plant (seeds/m):";
			this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMalePlantKgPerHa
			// 
			this.lblMalePlantKgPerHa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMalePlantKgPerHa.Location = new System.Drawing.Point(173, 161);
			this.lblMalePlantKgPerHa.Name = "lblMalePlantKgPerHa";
			this.lblMalePlantKgPerHa.Size = new System.Drawing.Size(65, 16);
			this.lblMalePlantKgPerHa.Text = "0";
			this.lblMalePlantKgPerHa.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFemalePlantKgPerHa
			// 
			this.lblFemalePlantKgPerHa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblFemalePlantKgPerHa.Location = new System.Drawing.Point(107, 161);
			this.lblFemalePlantKgPerHa.Name = "lblFemalePlantKgPerHa";
			this.lblFemalePlantKgPerHa.Size = new System.Drawing.Size(65, 16);
			this.lblFemalePlantKgPerHa.Text = "0";
			this.lblFemalePlantKgPerHa.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(-18, 161);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(125, 16);
			this.label30.Text = "Plant (kg/ha):";
			this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMalePlantSeedPerHa
			// 
			this.lblMalePlantSeedPerHa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMalePlantSeedPerHa.Location = new System.Drawing.Point(173, 145);
			this.lblMalePlantSeedPerHa.Name = "lblMalePlantSeedPerHa";
			this.lblMalePlantSeedPerHa.Size = new System.Drawing.Size(65, 16);
			this.lblMalePlantSeedPerHa.Text = "0";
			this.lblMalePlantSeedPerHa.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFemalePlantSeedPerHa
			// 
			this.lblFemalePlantSeedPerHa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblFemalePlantSeedPerHa.Location = new System.Drawing.Point(107, 145);
			this.lblFemalePlantSeedPerHa.Name = "lblFemalePlantSeedPerHa";
			this.lblFemalePlantSeedPerHa.Size = new System.Drawing.Size(65, 16);
			this.lblFemalePlantSeedPerHa.Text = "0";
			this.lblFemalePlantSeedPerHa.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(-18, 145);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(125, 16);
			this.label25.Text = "Plant (seed/ha):";
			this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMaleRequiredPlantsPerHa
			// 
			this.txtMaleRequiredPlantsPerHa.Location = new System.Drawing.Point(173, 106);
			this.txtMaleRequiredPlantsPerHa.Multiline = true;
			this.txtMaleRequiredPlantsPerHa.Name = "txtMaleRequiredPlantsPerHa";
			this.txtMaleRequiredPlantsPerHa.Size = new System.Drawing.Size(65, 18);
			this.txtMaleRequiredPlantsPerHa.TabIndex = 40;
			this.txtMaleRequiredPlantsPerHa.Text = "0";
			this.txtMaleRequiredPlantsPerHa.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtMaleRequiredPlantsPerHa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtMaleRequiredPlantsPerHa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleRequiredPlantsPerHa_KeyPress);
			// 
			// txtFemaleRequiredPlantsPerHa
			// 
			this.txtFemaleRequiredPlantsPerHa.Location = new System.Drawing.Point(107, 106);
			this.txtFemaleRequiredPlantsPerHa.Multiline = true;
			this.txtFemaleRequiredPlantsPerHa.Name = "txtFemaleRequiredPlantsPerHa";
			this.txtFemaleRequiredPlantsPerHa.Size = new System.Drawing.Size(65, 18);
			this.txtFemaleRequiredPlantsPerHa.TabIndex = 39;
			this.txtFemaleRequiredPlantsPerHa.Text = "0";
			this.txtFemaleRequiredPlantsPerHa.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtFemaleRequiredPlantsPerHa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtFemaleRequiredPlantsPerHa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleRequiredPlantsPerHa_KeyPress);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(-18, 108);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(125, 16);
			this.label22.Text = "Req Plants/Ha:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMaleAnticipatedEmergence
			// 
			this.txtMaleAnticipatedEmergence.Location = new System.Drawing.Point(173, 87);
			this.txtMaleAnticipatedEmergence.Multiline = true;
			this.txtMaleAnticipatedEmergence.Name = "txtMaleAnticipatedEmergence";
			this.txtMaleAnticipatedEmergence.Size = new System.Drawing.Size(65, 18);
			this.txtMaleAnticipatedEmergence.TabIndex = 36;
			this.txtMaleAnticipatedEmergence.Text = "0";
			this.txtMaleAnticipatedEmergence.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtMaleAnticipatedEmergence.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtMaleAnticipatedEmergence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleAnticipatedEmergence_KeyPress);
			// 
			// txtFemaleAnticipatedEmergence
			// 
			this.txtFemaleAnticipatedEmergence.Location = new System.Drawing.Point(107, 87);
			this.txtFemaleAnticipatedEmergence.Multiline = true;
			this.txtFemaleAnticipatedEmergence.Name = "txtFemaleAnticipatedEmergence";
			this.txtFemaleAnticipatedEmergence.Size = new System.Drawing.Size(65, 18);
			this.txtFemaleAnticipatedEmergence.TabIndex = 35;
			this.txtFemaleAnticipatedEmergence.Text = "0";
			this.txtFemaleAnticipatedEmergence.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtFemaleAnticipatedEmergence.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtFemaleAnticipatedEmergence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleAnticipatedEmergence_KeyPress);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(-18, 89);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(125, 16);
			this.label21.Text = "Ant Emerg (%):";
			this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMaleSeedsPerKg
			// 
			this.txtMaleSeedsPerKg.Location = new System.Drawing.Point(173, 68);
			this.txtMaleSeedsPerKg.Multiline = true;
			this.txtMaleSeedsPerKg.Name = "txtMaleSeedsPerKg";
			this.txtMaleSeedsPerKg.Size = new System.Drawing.Size(65, 18);
			this.txtMaleSeedsPerKg.TabIndex = 32;
			this.txtMaleSeedsPerKg.Text = "0";
			this.txtMaleSeedsPerKg.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtMaleSeedsPerKg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtMaleSeedsPerKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleSeedsPerKg_KeyPress);
			// 
			// txtFemaleSeedsPerKg
			// 
			this.txtFemaleSeedsPerKg.Location = new System.Drawing.Point(107, 68);
			this.txtFemaleSeedsPerKg.Multiline = true;
			this.txtFemaleSeedsPerKg.Name = "txtFemaleSeedsPerKg";
			this.txtFemaleSeedsPerKg.Size = new System.Drawing.Size(65, 18);
			this.txtFemaleSeedsPerKg.TabIndex = 31;
			this.txtFemaleSeedsPerKg.Text = "0";
			this.txtFemaleSeedsPerKg.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtFemaleSeedsPerKg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtFemaleSeedsPerKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleSeedsPerKg_KeyPress);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(-18, 70);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(125, 16);
			this.label20.Text = "Seeds/kg:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMaleGerm
			// 
			this.txtMaleGerm.Location = new System.Drawing.Point(173, 49);
			this.txtMaleGerm.Multiline = true;
			this.txtMaleGerm.Name = "txtMaleGerm";
			this.txtMaleGerm.Size = new System.Drawing.Size(65, 18);
			this.txtMaleGerm.TabIndex = 28;
			this.txtMaleGerm.Text = "0";
			this.txtMaleGerm.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtMaleGerm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtMaleGerm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleGerm_KeyPress);
			// 
			// txtFemaleGerm
			// 
			this.txtFemaleGerm.Location = new System.Drawing.Point(107, 49);
			this.txtFemaleGerm.Multiline = true;
			this.txtFemaleGerm.Name = "txtFemaleGerm";
			this.txtFemaleGerm.Size = new System.Drawing.Size(65, 18);
			this.txtFemaleGerm.TabIndex = 27;
			this.txtFemaleGerm.Text = "0";
			this.txtFemaleGerm.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtFemaleGerm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtFemaleGerm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleGerm_KeyPress);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(-18, 51);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(125, 16);
			this.label18.Text = "Germ (%):";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMaleCode
			// 
			this.txtMaleCode.Location = new System.Drawing.Point(173, 30);
			this.txtMaleCode.Multiline = true;
			this.txtMaleCode.Name = "txtMaleCode";
			this.txtMaleCode.Size = new System.Drawing.Size(65, 18);
			this.txtMaleCode.TabIndex = 25;
			// 
			// txtFemaleCode
			// 
			this.txtFemaleCode.Location = new System.Drawing.Point(107, 30);
			this.txtFemaleCode.Multiline = true;
			this.txtFemaleCode.Name = "txtFemaleCode";
			this.txtFemaleCode.Size = new System.Drawing.Size(65, 18);
			this.txtFemaleCode.TabIndex = 24;
			// 
			// txtMaleParent
			// 
			this.txtMaleParent.Location = new System.Drawing.Point(173, 11);
			this.txtMaleParent.Multiline = true;
			this.txtMaleParent.Name = "txtMaleParent";
			this.txtMaleParent.Size = new System.Drawing.Size(65, 18);
			this.txtMaleParent.TabIndex = 23;
			this.txtMaleParent.Text = "0";
			this.txtMaleParent.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtMaleParent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtMaleParent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleParent_KeyPress);
			// 
			// txtFemaleParent
			// 
			this.txtFemaleParent.Location = new System.Drawing.Point(107, 11);
			this.txtFemaleParent.Multiline = true;
			this.txtFemaleParent.Name = "txtFemaleParent";
			this.txtFemaleParent.Size = new System.Drawing.Size(65, 18);
			this.txtFemaleParent.TabIndex = 22;
			this.txtFemaleParent.Text = "0";
			this.txtFemaleParent.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtFemaleParent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtFemaleParent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleParent_KeyPress);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(-18, 32);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(125, 16);
			this.label17.Text = "Code:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(-18, 13);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(125, 16);
			this.label15.Text = "Parents:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(109, -2);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(61, 16);
			this.label14.Text = "FEMALE";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(175, -2);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 16);
			this.label9.Text = "MALE";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtMaleRowSpace
			// 
			this.txtMaleRowSpace.Location = new System.Drawing.Point(173, 125);
			this.txtMaleRowSpace.Multiline = true;
			this.txtMaleRowSpace.Name = "txtMaleRowSpace";
			this.txtMaleRowSpace.Size = new System.Drawing.Size(65, 18);
			this.txtMaleRowSpace.TabIndex = 58;
			this.txtMaleRowSpace.Text = "0";
			this.txtMaleRowSpace.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtMaleRowSpace.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtMaleRowSpace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleRowSpace_KeyPress);
			// 
			// txtFemaleRowSpace
			// 
			this.txtFemaleRowSpace.Location = new System.Drawing.Point(107, 125);
			this.txtFemaleRowSpace.Multiline = true;
			this.txtFemaleRowSpace.Name = "txtFemaleRowSpace";
			this.txtFemaleRowSpace.Size = new System.Drawing.Size(65, 18);
			this.txtFemaleRowSpace.TabIndex = 57;
			this.txtFemaleRowSpace.Text = "0";
			this.txtFemaleRowSpace.LostFocus += new System.EventHandler(this.txtMaleParent_LostFocus);
			this.txtFemaleRowSpace.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFemaleParent_KeyUp);
			this.txtFemaleRowSpace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFemaleRowSpace_KeyPress);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(-18, 127);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(125, 16);
			this.label31.Text = "Row Space (cm):";
			this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.lb);
			this.tabPage3.Controls.Add(this.pb);
			this.tabPage3.Controls.Add(this.cbSave);
			this.tabPage3.Location = new System.Drawing.Point(0, 0);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(240, 228);
			this.tabPage3.Text = "Manage";
			// 
			// lb
			// 
			this.lb.ContextMenu = this.cmList;
			this.lb.Location = new System.Drawing.Point(1, 30);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(238, 198);
			this.lb.TabIndex = 30;
			// 
			// cmList
			// 
			this.cmList.MenuItems.Add(this.miDelete);
			this.cmList.MenuItems.Add(this.miLoad);
			// 
			// miDelete
			// 
			this.miDelete.Text = "Delete";
			this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
			// 
			// miLoad
			// 
			this.miLoad.Text = "Load";
			this.miLoad.Click += new System.EventHandler(this.miLoad_Click);
			// 
			// pb
			// 
			this.pb.Location = new System.Drawing.Point(9, 6);
			this.pb.Name = "pb";
			this.pb.Size = new System.Drawing.Size(124, 12);
			// 
			// cbSave
			// 
			this.cbSave.BackColor = System.Drawing.Color.LightSlateGray;
			this.cbSave.Location = new System.Drawing.Point(143, 3);
			this.cbSave.Name = "cbSave";
			this.cbSave.Size = new System.Drawing.Size(90, 18);
			this.cbSave.TabIndex = 15;
			this.cbSave.Text = "Save";
			this.cbSave.Click += new System.EventHandler(this.cbSave_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
			this.panel3.Controls.Add(this.lblGrower);
			this.panel3.Controls.Add(this.lblHead);
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 16);
			// 
			// lblGrower
			// 
			this.lblGrower.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblGrower.Location = new System.Drawing.Point(53, 0);
			this.lblGrower.Name = "lblGrower";
			this.lblGrower.Size = new System.Drawing.Size(186, 16);
			this.lblGrower.Text = "None Loaded";
			// 
			// lblHead
			// 
			this.lblHead.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblHead.Location = new System.Drawing.Point(2, 0);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new System.Drawing.Size(51, 16);
			this.lblHead.Text = "Plant - ";
			// 
			// ucPlanting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.tc);
			this.Name = "ucPlanting";
			this.Size = new System.Drawing.Size(240, 268);
			this.tc.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The list box stays empty until the Manage tab is first opened.
		/// </summary>
		public ucPlanting()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region "General"
		private void tc_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The switch has no "Splits" case, so selecting that page runs nothing.
			switch (((TabControl)sender).TabPages[((TabControl)sender).SelectedIndex].Text)
			{
				case "Details":
					break;
				case "Manage":
					pb.Value = 0;
					// The list is filled only while it is empty, so only the first visit loads it.
					// Save and Delete refresh it themselves.
					if (lb.Items.Count.Equals(0))
					{
						Plantings.FillListBox(lb);
					}
					break;
				case "Summary":
					// DoCalcs runs first, so its quantity lines use the hectare labels as they
					// stand before DoAreaCalcs recomputes them.
					DoCalcs();
					DoAreaCalcs();
					break;
			}
		}

		private void cbSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				pb.Value = 0;
				// Only an empty grower blocks the save. A conversion failure on any numeric box
				// throws into the catch below, which reports it, and the record is not added.
				if (txtGrower.Text.Length > 0)
				{
					Planting p = new Planting();

					// The ratio is stored as one string, e.g. "4" and "1" become "4:1", which
					// GetRatio1 and GetRatio2 split again on Load.
					p.AreaRatio = txtR1.Text + ":" + txtR2.Text;
					p.AreaTotal = Convert.ToDouble(txtArea.Text);
					p.Crop = txtCrop.Text;
					p.Date = dtp.Value;
					p.FemaleAnticipatedEmergence = Convert.ToDouble(txtFemaleAnticipatedEmergence.Text);
					p.FemaleCode = txtFemaleCode.Text;
					p.FemaleGerm = Convert.ToDouble(txtFemaleGerm.Text);
					p.FemaleParent = Convert.ToInt64(txtFemaleParent.Text);
					p.FemaleRequiredPopulation = Convert.ToDouble(txtFemaleRequiredPlantsPerHa.Text);
					p.FemaleRowSpacing = Convert.ToDouble(txtFemaleRowSpace.Text);
					p.FemaleSeedPerKg = Convert.ToInt64(txtFemaleSeedsPerKg.Text);
					p.Grower = txtGrower.Text;
					p.MaleAnticipatedEmergence = Convert.ToDouble(txtMaleAnticipatedEmergence.Text);
					p.MaleCode = txtMaleCode.Text;
					p.MaleGerm = Convert.ToDouble(txtMaleGerm.Text);
					p.MaleParent = Convert.ToInt64(txtMaleParent.Text);
					p.MaleRequiredPopulation = Convert.ToDouble(txtMaleRequiredPlantsPerHa.Text);
					p.MaleRowSpacing = Convert.ToDouble(txtMaleRowSpace.Text);
					p.MaleSeedPerKg = Convert.ToInt64(txtMaleSeedsPerKg.Text);
					p.Product = Convert.ToInt64(txtProduct.Text);
					p.FemaleSplitDay = Convert.ToInt32(txtFemaleSplitDay.Text);
					p.FemaleSplitPerc = Convert.ToDouble(txtFemaleSplitPerc.Text);
					p.FemaleSplitDate = dtpFemaleSplitDate.Value;
					p.MaleSplit1Day = Convert.ToInt32(txtMaleSplit1Day.Text);
					p.MaleSplit1Perc = Convert.ToDouble(txtMaleSplit1Perc.Text);
					p.MaleSplit1Date = dtpMaleSplit1Date.Value;
					p.MaleSplit2Day = Convert.ToInt32(txtMaleSplit2Day.Text);
					p.MaleSplit2Perc = Convert.ToDouble(txtMaleSplit2Perc.Text);
					p.MaleSplit2Date = dtpMaleSplit2Date.Value;
					p.MaleSplit3Day = Convert.ToInt32(txtMaleSplit3Day.Text);
					p.MaleSplit3Perc = Convert.ToDouble(txtMaleSplit3Perc.Text);
					p.MaleSplit3Date = dtpMaleSplit3Date.Value;

					// The record joins the collection and the list before the file is written. If
					// XML.Save throws, the catch reports it, but the record stays in
					// Records.plantings.
					Records.plantings.Add(p);
					Plantings.FillListBox(lb);
					XML.Save(pb);
					
				}
				else
				{
					MessageBox.Show("Please provide a name for the grower.", App.Name(), MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				}
			}
			catch (Exception ex)
            {
				MessageBox.Show("Unable to save planting: " + txtGrower.Text + "\n" + ex.Message, App.Name());
            }
		}

		private void miDelete_Click(object sender, System.EventArgs e)
		{
			// Load and Delete do nothing while no line of the list is selected.
			if (lb.SelectedIndex < 0)
				return;
			if (MessageBox.Show("Delete the planting?", App.Name(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				// The record is removed by the list's index, relying on the list and the
				// collection being in the same order.
				Plantings.RemovePlanting(lb.SelectedIndex);
				// The file is written before the list is refilled, so the list is rebuilt from the
				// collection after the removal.
				XML.Save(pb);
				Plantings.FillListBox(lb);
			}
		}

		private void miLoad_Click(object sender, System.EventArgs e)
		{
			if (lb.SelectedIndex < 0)
				return;
			// Clearing first resets the Summary result labels to "0". They stay at "0" until
			// DoCalcs runs, either from a key in a Summary box or from opening that tab.
			ClearAllFields();
			Planting p = Records.plantings[lb.SelectedIndex];
            // The header label changes only here. Save and ClearAllFields leave it alone, since it
            // sits outside the tab pages.
            lblGrower.Text = p.Grower;
			txtR1.Text = GetRatio1(p.AreaRatio);
			txtR2.Text = GetRatio2(p.AreaRatio);
			txtArea.Text = Convert.ToString(p.AreaTotal);
			txtCrop.Text = p.Crop;
			// Each stored date must lie within the picker's MinDate range set in
			// InitializeComponent. Assigning a value outside it throws, and nothing here catches
			// it.
			dtp.Value = p.Date;
			txtFemaleAnticipatedEmergence.Text = Convert.ToString(p.FemaleAnticipatedEmergence);
			txtFemaleCode.Text = p.FemaleCode;
			txtFemaleGerm.Text = Convert.ToString(p.FemaleGerm);
			txtFemaleParent.Text = Convert.ToString(p.FemaleParent);
			txtFemaleRequiredPlantsPerHa.Text = Convert.ToString(p.FemaleRequiredPopulation);
			txtFemaleRowSpace.Text = Convert.ToString(p.FemaleRowSpacing);
			txtFemaleSeedsPerKg.Text = Convert.ToString(p.FemaleSeedPerKg);
			txtGrower.Text = p.Grower;
			txtMaleAnticipatedEmergence.Text = Convert.ToString(p.MaleAnticipatedEmergence);
			txtMaleCode.Text = p.MaleCode;
			txtMaleGerm.Text = Convert.ToString(p.MaleGerm);
			txtMaleParent.Text = Convert.ToString(p.MaleParent);
			txtMaleRequiredPlantsPerHa.Text = Convert.ToString(p.MaleRequiredPopulation);
			txtMaleRowSpace.Text = Convert.ToString(p.MaleRowSpacing);
			txtMaleSeedsPerKg.Text = Convert.ToString(p.MaleSeedPerKg);
			txtProduct.Text = Convert.ToString(p.Product);
			txtFemaleSplitDay.Text = Convert.ToString(p.FemaleSplitDay);
			txtFemaleSplitPerc.Text = Convert.ToString(p.FemaleSplitPerc);
			dtpFemaleSplitDate.Value = p.FemaleSplitDate;
			txtMaleSplit1Day.Text = Convert.ToString(p.MaleSplit1Day);
			txtMaleSplit1Perc.Text = Convert.ToString(p.MaleSplit1Perc);
			dtpMaleSplit1Date.Value = p.MaleSplit1Date;
			txtMaleSplit2Day.Text = Convert.ToString(p.MaleSplit2Day);
			txtMaleSplit2Perc.Text = Convert.ToString(p.MaleSplit2Perc);
			dtpMaleSplit2Date.Value = p.MaleSplit2Date;
			txtMaleSplit3Day.Text = Convert.ToString(p.MaleSplit3Day);
			txtMaleSplit3Perc.Text = Convert.ToString(p.MaleSplit3Perc);
			dtpMaleSplit3Date.Value = p.MaleSplit3Date;
			// Recomputes the hectare labels from the restored area and ratio, because the Details
			// tab shows them without a key being pressed.
			DoAreaCalcs();
		}

		/// <summary>
		/// Returns the part before the first colon: "4:1" gives "4". With no colon, IndexOf is -1
		/// and Substring throws, so the result is "0". A null string also ends in the catch.
		/// </summary>
		private string GetRatio1(string s)
		{
			try
			{
				return s.Substring(0, s.IndexOf(':'));
			}
			catch (Exception)
			{
				return "0";
			}
		}

		/// <summary>
		/// Returns everything after the first colon: "4:1" gives Substring(2, 1), which is "1".
		/// With no colon the start is 0 and the length is the whole string, so "12" comes back as
		/// "12".
		/// </summary>
		private string GetRatio2(string s)
		{
			try
			{
				return s.Substring(s.IndexOf(':') + 1, s.Length - s.IndexOf(':') - 1);
			}
			catch (Exception)
			{
				return "0";
			}
		}

		private void cbClear_Click(object sender, System.EventArgs e)
		{
			ClearAllFields();
		}

		/// <summary>
		/// Only direct children of each tab page are visited, so the header labels and any control
		/// nested in a panel keep their text. Date pickers and the list box are skipped as well.
		/// </summary>
		private void ClearAllFields()
		{
            foreach (TabPage v in tc.TabPages)
            {
                foreach (Control c in v.Controls)
                {
                    // The name prefix alone decides. Text fields such as grower, crop and the
                    // parent codes become "0" too, not empty, and so do the computed labels.
                    if (c.Name.StartsWith("txt") || c.Name.StartsWith("lbl"))
                    {
                        c.Text = "0";
                    }
                }
            }
		}
        #endregion

        #region "Keypress & Validation"
        private void txtProduct_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled to true drops the typed character, so whatever Validate.NumericsOnly
			// returns decides whether the key is kept.
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
		}

		private void txtR1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
		}

		private void txtR2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
		}

		private void txtArea_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The area box uses Validate.FloatingPoint, while every other number box here uses
			// NumericsOnly, even those later parsed as doubles.
			e.Handled = Farm_Utilities.Validate.FloatingPoint(e);
		}

		private void txtFemaleDay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
		}

		private void txtFemalePerc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
		}

		private void txtFemaleParent_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
			// KeyPress fires before the character reaches the box, so this DoCalcs sees the old
			// text. The shared KeyUp handler recalculates again once the text has changed.
			DoCalcs();
		}

		private void txtFemaleGerm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
			DoCalcs();
		}

		private void txtFemaleSeedsPerKg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
			DoCalcs();
		}

		private void txtFemaleAnticipatedEmergence_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
			DoCalcs();
		}

		private void txtFemaleRequiredPlantsPerHa_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
			DoCalcs();
		}

		private void txtFemaleRowSpace_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
			DoCalcs();
		}

		/// <summary>
		/// Runs after the key has changed the text, so the labels match what is shown.
		/// </summary>
		private void txtFemaleParent_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			DoCalcs();
		}

        /// <summary>
        /// Rounds a result for its label. A division by zero gives no finite number, so it throws
        /// like a failed conversion and the label falls back to "0".
        /// </summary>
        private static string Rounded(double d, int decimals)
        {
            if (double.IsNaN(d) || double.IsInfinity(d))
                throw new DivideByZeroException();
            return Convert.ToString(Math.Round(d, decimals));
        }

        /// <summary>
        /// Each result has its own try, so one bad input zeroes only that label. The steps must run
        /// in this order because later ones parse earlier labels. Example: 60000 plants/ha, 90 %
        /// emergence and 95 % germination give 60000 / 0.9 / 0.95 = 70175.4, shown as 70175.
        /// </summary>
        private void DoCalcs()
        {
            // Plants
            try
            {
                // Female Required Plants/ha / Anticipated Emergence / Germ
                lblFemalePlantSeedPerHa.Text = Rounded(Convert.ToDouble(txtFemaleRequiredPlantsPerHa.Text) / (Convert.ToDouble(txtFemaleAnticipatedEmergence.Text) / 100) / (Convert.ToDouble(txtFemaleGerm.Text) / 100), 0);
            }
            catch (Exception)
            {
                lblFemalePlantSeedPerHa.Text = "0";
            }
            try
            {
                // Male Required Plants/ha / Anticipated Emergence / Germ
                lblMalePlantSeedPerHa.Text = Rounded(Convert.ToDouble(txtMaleRequiredPlantsPerHa.Text) / (Convert.ToDouble(txtMaleAnticipatedEmergence.Text) / 100) / (Convert.ToDouble(txtMaleGerm.Text) / 100), 0);
            }
            catch (Exception)
            {
                lblMalePlantSeedPerHa.Text = "0";
            }
            // Works from the rounded label, not the raw quotient. With 3500 seeds/kg, 70175 / 3500
            // = 20.05 kg/ha. A zero seeds/kg gives infinity, and a zero seeds/ha with it gives
            // NaN; either way Rounded throws and the label falls back to "0".
            try
            {
                // Female Plant (seeds/ha) / Seeds per kg
                lblFemalePlantKgPerHa.Text = Rounded(Convert.ToDouble(lblFemalePlantSeedPerHa.Text) / Convert.ToDouble(txtFemaleSeedsPerKg.Text), 2);
            }
            catch (Exception)
            {
                lblFemalePlantKgPerHa.Text = "0";
            }
            try
            {
                // Male Plant (seeds/ha) / Seeds per kg
                lblMalePlantKgPerHa.Text = Rounded(Convert.ToDouble(lblMalePlantSeedPerHa.Text) / Convert.ToDouble(txtMaleSeedsPerKg.Text), 2);
            }
            catch (Exception)
            {
                lblMalePlantKgPerHa.Text = "0";
            }
            // Metres of row per hectare are 10000 / (row space in cm / 100). At 75 cm that is
            // 13333.3 m, so 70175 seeds give 5.263, shown as 5.3 seeds/m. A row space of 0 gives 0
            // seeds/m here, and the cm/seed step then throws and shows "0".
            try
            {
                // Female Plant (seeds/ha) / Female (m/ha)
                lblFemalePlantRateSeedsPerM.Text = Rounded(Convert.ToDouble(lblFemalePlantSeedPerHa.Text) / (10000 / (Convert.ToDouble(txtFemaleRowSpace.Text) / 100)), 1);
            }
            catch (Exception)
            {
                lblFemalePlantRateSeedsPerM.Text = "0";
            }
            try
            {
                // Male Plant (seeds/ha) / Male (m/ha)
                lblMalePlantRateSeedsPerM.Text = Rounded(Convert.ToDouble(lblMalePlantSeedPerHa.Text) / (10000 / (Convert.ToDouble(txtMaleRowSpace.Text) / 100)), 1);
            }
            catch (Exception)
            {
                lblMalePlantRateSeedsPerM.Text = "0";
            }
            // Divides 100 by the already rounded seeds/m: 100 / 5.3 = 18.9, whereas the unrounded
            // 5.263 would give 19.0.
            try
            {
                // Female 100 / Plant (seeds/m)
                lblFemalePlantRateCmPerSeed.Text = Rounded(100 / Convert.ToDouble(lblFemalePlantRateSeedsPerM.Text), 1);
            }
            catch (Exception)
            {
                lblFemalePlantRateCmPerSeed.Text = "0";
            }
            try
            {
                // Male 100 / Plant (seeds/m)
                lblMalePlantRateCmPerSeed.Text = Rounded(100 / Convert.ToDouble(lblMalePlantRateSeedsPerM.Text), 1);
            }
            catch (Exception)
            {
                lblMalePlantRateCmPerSeed.Text = "0";
            }
            // Multiplies kg/ha by the hectare label, e.g. 20.05 × 16 = 320.8 kg. A label still at
            // "0" makes the quantity 0.
            try
            {
                // Female Plant (kg/ha) * Female ha
                lblFemaleQtyRequiredKg.Text = Rounded(Convert.ToDouble(lblFemalePlantKgPerHa.Text) * Convert.ToDouble(lblFemaleHa.Text), 2);
            }
            catch (Exception)
            {
                lblFemaleQtyRequiredKg.Text = "0";
            }
            try
            {
                // Male Plant (kg/ha) * Male ha
                lblMaleQtyRequiredKg.Text = Rounded(Convert.ToDouble(lblMalePlantKgPerHa.Text) * Convert.ToDouble(lblMaleHa.Text), 2);
            }
            catch (Exception)
            {
                lblMaleQtyRequiredKg.Text = "0";
            }
        }

		private void DoAreaCalcs()
		{
			try
			{
				// Female hectares are the area times R1 over R1 + R2. For example, 20 ha at 4:1
				// gives 20 * 4 / 5 = 16 ha. Male takes the remainder, so the two always add up to
				// the area. If R1 + R2 is 0, Rounded throws, and if a ratio box is empty, the int
				// conversion throws; either way both are set to 0.
				lblFemaleHa.Text = Rounded((Convert.ToDouble(txtArea.Text) * Convert.ToInt32(txtR1.Text)) / (Convert.ToInt32(txtR1.Text) + Convert.ToInt32(txtR2.Text)), 2);
				// Male is the area minus the rounded female text. For example, 10 ha at 1:2 gives
				// female 3.33 and male 6.67, so the two labels add up to the area.
				lblMaleHa.Text = Convert.ToString(Math.Round(Convert.ToDouble(txtArea.Text) - Convert.ToDouble(lblFemaleHa.Text), 2));
			}
			catch (Exception)
			{
				lblFemaleHa.Text = "0";
				lblMaleHa.Text = "0";
			}
		}

		/// <summary>
		/// Shared by the ratio boxes and the area box, so any key in them refreshes both hectare
		/// labels.
		/// </summary>
		private void txtR1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			DoAreaCalcs();
		}

        private void txtProduct_LostFocus(object sender, System.EventArgs e)
		{
			// Only a fully empty box is reset, so later conversions do not fail on "". Text of
			// spaces is left as it is.
			if (((TextBox)sender).Text.Length.Equals(0))
			{
				((TextBox)sender).Text = "0";
			}
		}

		private void txtFemaleSplitDay_LostFocus(object sender, System.EventArgs e)
		{
			if (((TextBox)sender).Text.Length.Equals(0))
			{
				((TextBox)sender).Text = "0";
			}
		}

		private void txtMaleParent_LostFocus(object sender, System.EventArgs e)
		{
			// Resets an empty Summary box without recalculating. The labels keep what the last key
			// event computed until another key or a tab change.
			if (((TextBox)sender).Text.Length.Equals(0))
			{
				((TextBox)sender).Text = "0";
			}
		}
        #endregion

    }
}
