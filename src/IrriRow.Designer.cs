namespace Farm_Utilities
{
    partial class IrriRow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlIrriRowStart = new System.Windows.Forms.Panel();
            this.pnlIrriRowMid = new System.Windows.Forms.Panel();
            this.pnlIrriRowEnd = new System.Windows.Forms.Panel();
            this.lblTimeFinished = new System.Windows.Forms.Label();
            this.lblRowNumber = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlIrriRowEnd.SuspendLayout();
            this.SuspendLayout();
// 
// pnlIrriRowStart
// 
            this.pnlIrriRowStart.BackColor = System.Drawing.Color.White;
            this.pnlIrriRowStart.Location = new System.Drawing.Point(27, 2);
            this.pnlIrriRowStart.Name = "pnlIrriRowStart";
            this.pnlIrriRowStart.Size = new System.Drawing.Size(61, 31);
            this.pnlIrriRowStart.Click += new System.EventHandler(this.pnlIrriRowStart_Click);
// 
// pnlIrriRowMid
// 
            this.pnlIrriRowMid.BackColor = System.Drawing.Color.White;
            this.pnlIrriRowMid.Location = new System.Drawing.Point(91, 2);
            this.pnlIrriRowMid.Name = "pnlIrriRowMid";
            this.pnlIrriRowMid.Size = new System.Drawing.Size(61, 31);
            this.pnlIrriRowMid.Click += new System.EventHandler(this.pnlIrriRowMid_Click);
// 
// pnlIrriRowEnd
// 
            this.pnlIrriRowEnd.BackColor = System.Drawing.Color.White;
            this.pnlIrriRowEnd.Controls.Add(this.lblTimeFinished);
            this.pnlIrriRowEnd.Location = new System.Drawing.Point(155, 2);
            this.pnlIrriRowEnd.Name = "pnlIrriRowEnd";
            this.pnlIrriRowEnd.Size = new System.Drawing.Size(81, 31);
            this.pnlIrriRowEnd.Click += new System.EventHandler(this.pnlIrriRowEnd_Click);
// 
// lblTimeFinished
// 
            this.lblTimeFinished.ForeColor = System.Drawing.Color.White;
            this.lblTimeFinished.Location = new System.Drawing.Point(0, 0);
            this.lblTimeFinished.Name = "lblTimeFinished";
            this.lblTimeFinished.Size = new System.Drawing.Size(81, 31);
            this.lblTimeFinished.TextAlign = System.Drawing.ContentAlignment.TopCenter;
// 
// lblRowNumber
// 
            this.lblRowNumber.Location = new System.Drawing.Point(-1, 8);
            this.lblRowNumber.Name = "lblRowNumber";
            this.lblRowNumber.Size = new System.Drawing.Size(24, 16);
            this.lblRowNumber.Text = "0";
            this.lblRowNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
// 
// panel1
// 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(26, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(63, 33);
// 
// panel2
// 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(90, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(63, 33);
// 
// panel3
// 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(154, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(83, 33);
// 
// IrriRow
// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblRowNumber);
            this.Controls.Add(this.pnlIrriRowEnd);
            this.Controls.Add(this.pnlIrriRowMid);
            this.Controls.Add(this.pnlIrriRowStart);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Name = "IrriRow";
            this.Size = new System.Drawing.Size(239, 35);
            this.pnlIrriRowEnd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlIrriRowStart;
        private System.Windows.Forms.Panel pnlIrriRowMid;
        private System.Windows.Forms.Panel pnlIrriRowEnd;
        private System.Windows.Forms.Label lblRowNumber;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTimeFinished;
    }
}
