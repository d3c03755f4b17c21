/*
 * Fills an About screen: the constructor lays out the designer's labels, then writes into them the
 * program name and path from App and the version of the running assembly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Farm_Utilities
{
    /// <summary>
    /// Shows the program's name, its version and the folder it runs from.
    /// </summary>
    public class ucAbout : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPath;

        public ucAbout()
        {
            InitializeComponent();
            lblName.Text = App.Name();
            // Read from the metadata of the assembly this code is in, once, when the screen is
            // built.
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lblPath.Text = App.Path();
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblHead = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel3.Controls.Add(this.lblHead);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 16);
            // 
            // lblHead
            // 
            this.lblHead.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblHead.Location = new System.Drawing.Point(2, 0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(236, 16);
            this.lblHead.Text = "ABOUT";
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(3, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(234, 22);
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(3, 66);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(234, 16);
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 16);
            this.label1.Text = "Running from:";
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(3, 128);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(234, 64);
            // 
            // ucAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panel3);
            this.Name = "ucAbout";
            this.Size = new System.Drawing.Size(240, 268);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
