/*
 * Turns a diameter and a length in metres into the volume of a cylinder in litres, and updates the
 * result after each key released in either box. Both boxes share one key filter and one
 * recalculation handler, wired in InitializeComponent, so each recalculation reads the current
 * text of both boxes together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Farm_Utilities
{
    /// <summary>
    /// Works out how many litres a cylinder, such as a tank, holds from its diameter and length.
    /// </summary>
    public class ucCylinderVolume : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDiameter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.Label label4;

        public ucCylinderVolume()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Serves both boxes. A key that FloatingPoint rejects is marked handled and never reaches
        /// the text, so only digits, control keys and the culture's decimal separator can be typed.
        /// </summary>
        private void txtDiameter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = Farm_Utilities.Validate.FloatingPoint(e);
        }

        /// <summary>
        /// Runs on key up, after the typed key has already changed the text.
        /// </summary>
        private void txtDiameter_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // pi x (diameter / 2)^2 x length gives cubic metres, and x 1000 litres. For
                // example, 1 m across and 2 m long holds 1570.796 litres. A blank or partial
                // number shows "0".
                lblVolume.Text = Convert.ToString(Math.Round(Math.PI * Math.Pow(Convert.ToDouble(txtDiameter.Text) / 2, 2) * Convert.ToDouble(txtLength.Text) * 1000, 3));
            }
            catch (Exception)
            {
                lblVolume.Text = "0";
            }
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblHead = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDiameter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVolume = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.lblHead.Text = "CYLINDER VOLUME";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtDiameter);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtLength);
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 48);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.Text = "Diameter (m):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDiameter
            // 
            this.txtDiameter.Location = new System.Drawing.Point(130, 3);
            this.txtDiameter.Multiline = true;
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(60, 18);
            this.txtDiameter.TabIndex = 0;
            this.txtDiameter.Text = "0";
            this.txtDiameter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiameter_KeyUp);
            this.txtDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiameter_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.Text = "Length (m):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(130, 25);
            this.txtLength.Multiline = true;
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(60, 18);
            this.txtLength.TabIndex = 1;
            this.txtLength.Text = "0";
            this.txtLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiameter_KeyUp);
            this.txtLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiameter_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.Text = "Volume:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVolume
            // 
            this.lblVolume.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblVolume.Location = new System.Drawing.Point(126, 84);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(70, 16);
            this.lblVolume.Text = "0";
            this.lblVolume.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(198, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.Text = "litres";
            // 
            // ucCylinderVolume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "ucCylinderVolume";
            this.Size = new System.Drawing.Size(240, 268);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
