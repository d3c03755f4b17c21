/*
 * Main window of the program: on Load it reads the saved records and shows an About panel, and
 * each menu item then brings one tool panel to the front. Each panel is a user control created on
 * first use, added to the form and kept. Switching back to a panel therefore shows it with its
 * earlier state instead of a fresh one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Farm_Utilities
{
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem miUtils;
		private System.Windows.Forms.MenuItem miCals;
		private System.Windows.Forms.MenuItem miCylinderVolume;
		private System.Windows.Forms.MenuItem miAbout;
		private System.ComponentModel.IContainer components;
        private MenuItem miPlanting;
        private MenuItem miCalArea;
        private MenuItem miCalCanopy;
        /// <summary>
        /// One field per panel; each stays null until its panel is first shown and is then reused
        /// on every later click.
        /// </summary>
        private ucAbout _About;
        private ucCalibrateArea _CalArea;
        private ucCalibrateCanopy _CalCanopy;
        private ucCalibrateCDA _CalCDA;
        private ucCylinderVolume _CylVol;
        private ucPlanting _CalPlanting;
        private ucIrriWatch _IrriWatch;
        private MenuItem miCalCDA;
        private MenuItem miIrriWatch;

        public frmMain()
        {
            InitializeComponent();
        }

        private void miAbout_Click(object sender, EventArgs e)
        {
            // Normally already set by frmMain_Load, so this click usually only brings the panel
            // forward.
            if (_About == null)
            {
                _About = new ucAbout();
                this.Controls.Add(_About);
            }
            // BringToFront puts this panel on top of the z-order; the other panels stay in
            // Controls underneath it.
            _About.BringToFront();
            
	    }

        private void miCalArea_Click(object sender, EventArgs e)
        {
            if (_CalArea == null)
            {
                _CalArea = new ucCalibrateArea();
                this.Controls.Add(_CalArea);
            }
            _CalArea.BringToFront(); 
        }

        /// <summary>
        /// Picks controls by a Name starting with "uc", not by type, removing each one from the
        /// form and disposing it.
        /// </summary>
        void ClearControls()
        {
            foreach (Control c in this.Controls)
            {
                if (c.Name.StartsWith("uc"))
                {
                    this.Controls.Remove(c);
                    c.Dispose();
                }
            }
        }

        /// <summary>
        /// Records are loaded here, before any tool panel is created, and creating _About makes it
        /// the panel seen at startup.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            XML.Load();
            _About = new ucAbout();
            this.Controls.Add(_About);
        }

        private void miCalCanopy_Click(object sender, EventArgs e)
        {
            if (_CalCanopy == null)
            {
                _CalCanopy = new ucCalibrateCanopy();
                this.Controls.Add(_CalCanopy);
            }
            _CalCanopy.BringToFront(); 
        }

        private void miCalCDA_Click(object sender, EventArgs e)
        {
            if (_CalCDA == null)
            {
                _CalCDA = new ucCalibrateCDA();
                this.Controls.Add(_CalCDA);
            }
            _CalCDA.BringToFront(); 
        }

        private void miCylinderVolume_Click(object sender, EventArgs e)
        {
            if (_CylVol == null)
            {
                _CylVol = new ucCylinderVolume();
                this.Controls.Add(_CylVol);
            }
            _CylVol.BringToFront();    
        }

        private void miPlanting_Click(object sender, EventArgs e)
        {
            if (_CalPlanting == null)
            {
                _CalPlanting = new ucPlanting();
                this.Controls.Add(_CalPlanting);
            }
            _CalPlanting.BringToFront(); 
        }

        private void miIrriWatch_Click(object sender, EventArgs e)
        {
            if (_IrriWatch == null)
            {
                _IrriWatch = new ucIrriWatch();
                this.Controls.Add(_IrriWatch);
            }
            _IrriWatch.BringToFront(); 

        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose then
			// disposes the form's child controls, including the panels.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miUtils = new System.Windows.Forms.MenuItem();
            this.miCalCanopy = new System.Windows.Forms.MenuItem();
            this.miCalCDA = new System.Windows.Forms.MenuItem();
            this.miCalArea = new System.Windows.Forms.MenuItem();
            this.miIrriWatch = new System.Windows.Forms.MenuItem();
            this.miCals = new System.Windows.Forms.MenuItem();
            this.miCylinderVolume = new System.Windows.Forms.MenuItem();
            this.miPlanting = new System.Windows.Forms.MenuItem();
            this.miAbout = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miUtils);
            this.mainMenu1.MenuItems.Add(this.miCals);
            this.mainMenu1.MenuItems.Add(this.miAbout);
            // 
            // miUtils
            // 
            this.miUtils.MenuItems.Add(this.miCalCanopy);
            this.miUtils.MenuItems.Add(this.miCalCDA);
            this.miUtils.MenuItems.Add(this.miCalArea);
            this.miUtils.MenuItems.Add(this.miIrriWatch);
            this.miUtils.Text = "Utilities";
            // 
            // miCalCanopy
            // 
            this.miCalCanopy.Text = "Canopy Calibration";
            this.miCalCanopy.Click += new System.EventHandler(this.miCalCanopy_Click);
            // 
            // miCalCDA
            // 
            this.miCalCDA.Text = "CDA Calibration";
            this.miCalCDA.Click += new System.EventHandler(this.miCalCDA_Click);
            // 
            // miCalArea
            // 
            this.miCalArea.Text = "Area Calibration";
            this.miCalArea.Click += new System.EventHandler(this.miCalArea_Click);
            // 
            // miIrriWatch
            // 
            this.miIrriWatch.Text = "Irrigation Watch";
            this.miIrriWatch.Click += new System.EventHandler(this.miIrriWatch_Click);
            // 
            // miCals
            // 
            this.miCals.MenuItems.Add(this.miCylinderVolume);
            this.miCals.MenuItems.Add(this.miPlanting);
            this.miCals.Text = "Calculations";
            // 
            // miCylinderVolume
            // 
            this.miCylinderVolume.Text = "Cylinder Volume";
            this.miCylinderVolume.Click += new System.EventHandler(this.miCylinderVolume_Click);
            // 
            // miPlanting
            // 
            this.miPlanting.Text = "Planting ";
            this.miPlanting.Click += new System.EventHandler(this.miPlanting_Click);
            // 
            // miAbout
            // 
            this.miAbout.Text = "About";
            this.miAbout.Click += new System.EventHandler(this.miAbout_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.Text = "Farm Utilities";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
