/*
 * Shows an irrigation block as a window of row controls that the user can scroll, reverse and
 * auto-scroll, and lets the user create, save, load and delete blocks and set the scrolling
 * options. Create or Load builds _IrriRowCollection and subscribes to its status event.
 * FillPaddockWithIrriRows then redraws the visible rows from the pixel _Offset, which the Up, Down
 * and auto-scroll handlers shift before each redraw. _IrriRowHeight and _NumerOfPossibleRows are
 * set only during a redraw, so scrolling relies on a block having been drawn first. Saving and
 * deleting go through Records.irrigations and XML.Save, and the Stats tab sums times over finished
 * rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Farm_Utilities
{
    public class ucIrriWatch : System.Windows.Forms.UserControl
    {
        #region DataMembers
        private IrriRowCollection _IrriRowCollection;
        /// <summary>
        /// Pixel scroll position of the row window: 0 shows the first row, and Down makes it
        /// negative to skip rows. For example, -60 with 20-pixel rows starts the window at index 3.
        /// </summary>
        private int _Offset;
        /// <summary>
        /// Pixels moved per Up or Down press: row height times nudRowScrollIncrement. It stays 0
        /// until a block has been drawn, because _IrriRowHeight starts at 0.
        /// </summary>
        private int _OffsetIncrement;
        /// <summary>
        /// Height of the first row and, on the next field, how many rows fit in pnlPaddock by
        /// integer division (175 / 20 = 8); FillPaddockWithIrriRows refreshes both.
        /// </summary>
        private int _IrriRowHeight;
        private int _NumerOfPossibleRows;
        /// <summary>
        /// True when the rows run in descending number order; auto-scroll uses it to map the
        /// window's top and bottom slots to row numbers.
        /// </summary>
        private bool _IrriRowCollectionReversed;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblHead;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenu cmList;
        private System.Windows.Forms.MenuItem miDelete;
        private System.Windows.Forms.MenuItem miLoad;
        private System.Windows.Forms.Label lblGrower;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListBox lb;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Button cbSave;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.Button cbDown;
        private System.Windows.Forms.Panel pnlPaddock;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button cbCreate;
        private System.Windows.Forms.TextBox txtNumerOfRows;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBlockName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cbReverse;
        private System.Windows.Forms.Button cbUp;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblAverageTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblRowsFinished;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown nudRowScrollIncrement;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbAutoScroll;
        private System.Windows.Forms.Button btnSaveOptions;
        private System.Windows.Forms.ProgressBar pbOptions;

        #endregion

        #region Methods
        public ucIrriWatch()
        {
            // The settings are copied in after InitializeComponent; if they differ from the
            // designer defaults, the change handlers fire and write the same values back to
            // Records.irrigations.
            InitializeComponent();
            cbAutoScroll.Checked = Records.irrigations.AutoScroll;
            nudRowScrollIncrement.Value = Records.irrigations.RowScrollIncrement;
        }

        private void cbCreate_Click(object sender, System.EventArgs e)
        {
            // Create a new IrriRowCollection
            
            if (txtBlockName.Text == "")
            {
                MessageBox.Show("Please provide a name for the block.", App.Name(), MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                return;
            }
            int numberOfRows;
            // TryParse rejects empty or non-numeric text and the check rejects 0 or less, so the
            // collection is never asked for fewer than one row.
            if (!int.TryParse(txtNumerOfRows.Text, out numberOfRows) || numberOfRows <= 0)
            {
                MessageBox.Show("You need at least one row for the block", App.Name(), MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            lblGrower.Text = txtBlockName.Text;
            _IrriRowCollection = new IrriRowCollection(System.Convert.ToInt32(txtNumerOfRows.Text));
            // A new block is shown from its first row, in order.
            _Offset = 0;
            _IrriRowCollectionReversed = false;
            _IrriRowCollection.IrriRowStatusChanged += new EventHandler(this.OnIrriRowStatusChanged);
            FillPaddockWithIrriRows();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Auto-scroll handler: finds the row numbers in the window's top and bottom slots and
        /// shifts the window by one row when the changed row sits in either slot. The sender must
        /// be an IrriRow. With 20-pixel rows, 8 visible and 30 rows, _Offset -60 gives tryTop 4 and
        /// tryBottom 11; when reversed these become 30 - 4 + 1 = 27 and 27 - 8 + 1 = 20.
        /// </summary>
        private void OnIrriRowStatusChanged(object sender, EventArgs e)
        {
            if (!cbAutoScroll.Checked)
                return;

            // The division is done in integers before the cast, so Ceiling has nothing to round.
            // The result is the 1-based number of the first visible row in ascending order.
            int tryTop = (int)Math.Ceiling((double)(-_Offset / _IrriRowHeight)) + 1;
            int tryBottom = tryTop + _NumerOfPossibleRows - 1;

            if (_IrriRowCollectionReversed)
            {
                tryTop = (_IrriRowCollection.Count - tryTop) + 1;
                tryBottom = tryTop - _NumerOfPossibleRows + 1;
            }
            // A change in the top slot raises _Offset by one row, but only while the sum stays
            // below _NumerOfPossibleRows; the panel is redrawn either way.
            if (((IrriRow)sender).RowNumber == tryTop)
            {
                if (_Offset + _IrriRowHeight < _NumerOfPossibleRows)
                    _Offset += _IrriRowHeight;
                FillPaddockWithIrriRows();
            }
            // A change in the bottom slot lowers _Offset by one row unless that would reach
            // -(Count × row height). When the window holds one row, top and bottom are the same
            // slot and both steps run.
            if (((IrriRow)sender).RowNumber == tryBottom)
            {
                if (_Offset - _IrriRowHeight > -(_IrriRowCollection.Count * _IrriRowHeight))
                    _Offset -= _IrriRowHeight;
                FillPaddockWithIrriRows();
            }
        }

        private void cbReverse_Click(object sender, System.EventArgs e)
        {
            if (_IrriRowCollection == null)
                return;
            // _Offset is left unchanged, so the window covers the same index range in the new
            // order.
            _IrriRowCollection.Reverse();
            _IrriRowCollectionReversed = !_IrriRowCollectionReversed;
            FillPaddockWithIrriRows();
        }

        /// <summary>
        /// Rebuilds pnlPaddock from scratch. It adds rows starting at index |_Offset| / row height
        /// (50 / 20 starts at index 2) until the panel holds _NumerOfPossibleRows. Callers must
        /// have set _IrriRowCollection. With an empty collection the panel is left blank and the
        /// height fields keep their last values.
        /// </summary>
        private void FillPaddockWithIrriRows()
        {
            // Put the rows in the IrriRowCollection onto the pnlPaddock collection
            Cursor.Current = Cursors.WaitCursor;
            pnlPaddock.SuspendLayout();
            pnlPaddock.Controls.Clear();
            int irriCount = _IrriRowCollection.Count;
            int i;
            IrriRow irriRow;
            if (irriCount > 0)
            {
                _IrriRowHeight = _IrriRowCollection[0].Height;
                _NumerOfPossibleRows = pnlPaddock.Height / _IrriRowHeight;
                for (i = 0; i < irriCount; i++)
                {
                    irriRow = _IrriRowCollection[i];
                    // If offset falls within this row then draw it.
                    if (Math.Abs(_Offset) < _IrriRowHeight * (i + 1))
                    {
                        // Top comes from how many rows are already on the panel, not from i, so
                        // the first row shown sits at 0 whatever its index.
                        irriRow.Top = pnlPaddock.Controls.Count * irriRow.Height;
                       pnlPaddock.Controls.Add(irriRow);
                        if (pnlPaddock.Controls.Count >= _NumerOfPossibleRows)
                            break;
                    }
                }
            }            
            // The increment is recomputed here because the row height it depends on is known only
            // after a redraw.
            SetOffsetIncrement();
            pnlPaddock.ResumeLayout();
            Cursor.Current = Cursors.Default;
        }

        private void SetOffsetIncrement()
        {
            _OffsetIncrement = _IrriRowHeight * (int)nudRowScrollIncrement.Value;
        }
        private void cbUp_Click(object sender, System.EventArgs e)
        {
            if (_IrriRowCollection == null)
                return;
            // Moves the window toward the first row. When the sum would not stay below
            // _NumerOfPossibleRows, the offset snaps to 0: -20 plus a 60-pixel step gives 40, so
            // the window returns to row 1.
            if (_Offset + _OffsetIncrement < _NumerOfPossibleRows)
                _Offset += _OffsetIncrement;
            else
                _Offset = 0;
            FillPaddockWithIrriRows();
        }

        private void cbDown_Click(object sender, System.EventArgs e)
        {
            if (_IrriRowCollection == null)
                return;
            // Moves toward the last rows only while the new offset stays above -(Count × row
            // height); otherwise the press does nothing. With 30 rows of 20 pixels the limit is
            // -600, so -560 with a 60-pixel step stays put.
            if (_Offset - _OffsetIncrement > -(_IrriRowCollection.Count * _IrriRowHeight))
                _Offset -= _OffsetIncrement;
            FillPaddockWithIrriRows();
        }
		
        private void miDelete_Click(object sender, System.EventArgs e)
        {
            // Load and Delete do nothing while no line of the list is selected.
            if (lb.SelectedIndex < 0)
                return;
            // The selected list index is passed to RemoveIrrigation, and the store is written with
            // XML.Save before the list box is rebuilt from it.
            if (MessageBox.Show("Delete the irrigation?", App.Name(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)==DialogResult.OK)
            {
                Irrigations.RemoveIrrigation(lb.SelectedIndex);
                XML.Save(pb);
                Irrigations.FillListBox(lb);
            }
        }

        /// <summary>
        /// Builds an Irrigation from the block name, the current time and the working rows, adds it
        /// to Records.irrigations, refreshes the list, then writes with XML.Save. Any exception
        /// raised along the way is shown in a message box that names the block.
        /// </summary>
        private void cbSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                pb.Value = 0;
                // Only a block that was created or loaded has rows to save.
                if (_IrriRowCollection == null)
                {
                    MessageBox.Show("You need at least one row for the block", App.Name(), MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (txtBlockName.Text.Length > 0)
                {
                    Irrigation irrigation = new Irrigation();
                    irrigation.Name = txtBlockName.Text;
                    irrigation.Date = DateTime.Now;
                    // Stores a reference to the current row collection, not a copy.
                    irrigation.Rows = _IrriRowCollection;
                    Records.irrigations.Add(irrigation);
                    Irrigations.FillListBox(lb);
                    XML.Save(pb);
                }
                else
                {
                    MessageBox.Show("Please provide a name for the block.", App.Name(), MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Unable to save irrigation: " + txtBlockName.Text + "\n" + ex.Message, App.Name());
            }
        }

        private void tc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tabs are matched by their Text, so renaming Manage, Stats or Options in the designer
            // stops that page's setup from running.
            switch (((TabControl)sender).TabPages[((TabControl)sender).SelectedIndex].Text)
            {
                case "Manage":
                    pb.Value = 0;
                    // The list is filled here only while it is empty; cbSave_Click and
                    // miDelete_Click refresh it themselves.
                    if (lb.Items.Count.Equals(0))
                        Irrigations.FillListBox(lb);
                    break;
                case "Stats":
                    FillOutStatsPage();
                    break;
                case "Options":
                    pbOptions.Value = 0;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Clears the three labels first, so a missing block shows blanks. Only rows whose status
        /// is Finished are counted. Each adds FinishTime minus StartTime, and the average is the
        /// total ticks divided by that count.
        /// </summary>
        private void FillOutStatsPage()
        {
            lblStartTime.Text = "";
            lblRowsFinished.Text = "";
            lblAverageTime.Text = "";
            if (_IrriRowCollection == null)
                return;
            lblStartTime.Text = _IrriRowCollection[0].StartTime.ToShortDateString() + " " + _IrriRowCollection[0].StartTime.ToShortTimeString();
            int i;
            int rowsFinished = 0;
            TimeSpan timeTaken;
            timeTaken = new TimeSpan(0,0,0);
            for (i = 0; i < _IrriRowCollection.Count; i++)
            {
                if (_IrriRowCollection[i].Status.Equals(IrriRow.Statuses.Finished))
                {
                    rowsFinished++;
                    timeTaken += _IrriRowCollection[i].FinishTime - _IrriRowCollection[i].StartTime;
                }
            }
            lblRowsFinished.Text = rowsFinished.ToString() + " of " + _IrriRowCollection.Count.ToString();
            if (rowsFinished == 0)
                return;
            // For example, finished rows of 50 and 70 minutes total 120 minutes and average 60,
            // which prints as "1 Hour " because zero parts are left out. An average under one
            // second leaves the label empty.
            TimeSpan ts = new TimeSpan(timeTaken.Ticks / rowsFinished);
            if (ts.Days > 0)
                lblAverageTime.Text = ts.Days.ToString() + " Day" + (ts.Days > 1 ? "s " : " ");
            if (ts.Hours > 0)
                lblAverageTime.Text += ts.Hours + " Hour" + (ts.Hours > 1 ? "s " : " ");
            if (ts.Minutes > 0)
                lblAverageTime.Text += ts.Minutes + " Min" + (ts.Minutes > 1 ? "s " : " ");
            if (ts.Seconds > 0)
                lblAverageTime.Text += ts.Seconds + " Sec";
            // The plural "s" for seconds is added on its own, giving "Sec" for 1 and "Secs" for
            // more.
            if (ts.Seconds > 1)
                lblAverageTime.Text += "s";

        }

        private void miLoad_Click(object sender, System.EventArgs e)
        {
            if (lb.SelectedIndex < 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // The working collection is rebuilt from the saved rows, and SetIrriRowStatus is
            // called on each row before it is added.
            _IrriRowCollection = new IrriRowCollection();
            _IrriRowCollection.SelectedIndex = -1;
            // lb.SelectedIndex is used as an index into Records.irrigations.
            foreach (IrriRow row in Records.irrigations[lb.SelectedIndex].Rows)
            {
                row.SetIrriRowStatus();
                _IrriRowCollection.AddIrriRow(row);
            }
            _IrriRowCollection.IrriRowStatusChanged += new EventHandler(this.OnIrriRowStatusChanged);
            // A loaded block is shown from its first row; it was saved reversed when its rows run
            // down.
            _Offset = 0;
            // For example, row numbers 30 then 29 give true, while a block with one row is treated
            // as ascending.
            _IrriRowCollectionReversed = _IrriRowCollection.Count > 1 && _IrriRowCollection[0].RowNumber > _IrriRowCollection[1].RowNumber;
            txtBlockName.Text = Records.irrigations[lb.SelectedIndex].Name;
            // The row count shown comes from the stored record, not from the rebuilt collection.
            txtNumerOfRows.Text = Records.irrigations[lb.SelectedIndex].Rows.Count.ToString();
            lblGrower.Text = txtBlockName.Text;
            FillPaddockWithIrriRows();
            Cursor.Current = Cursors.Default;
        }

        private void txtNumerOfRows_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled to true keeps the key out of the text box; the result of
            // Validate.NumericsOnly decides this for each key.
            e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
        }

        private void cbAutoScroll_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Only Records.irrigations changes here. This control calls XML.Save from its save and
            // delete handlers.
            Records.irrigations.AutoScroll = cbAutoScroll.Checked;
        }

        private void nudRowScrollIncrement_ValueChanged(object sender, System.EventArgs e)
        {
            Records.irrigations.RowScrollIncrement = (int)nudRowScrollIncrement.Value;
            // The increment is recomputed at once, so the next Up or Down press uses the new step.
            SetOffsetIncrement();
        }

        private void btnSaveOptions_Click(object sender, System.EventArgs e)
        {
            pbOptions.Value = 0;
            XML.Save(pbOptions);
        }
        #endregion

        #region UserCode
        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// class release the control and its children.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
   this.cmList = new System.Windows.Forms.ContextMenu();
   this.miDelete = new System.Windows.Forms.MenuItem();
   this.miLoad = new System.Windows.Forms.MenuItem();
   this.panel3 = new System.Windows.Forms.Panel();
   this.lblGrower = new System.Windows.Forms.Label();
   this.lblHead = new System.Windows.Forms.Label();
   this.tabPage3 = new System.Windows.Forms.TabPage();
   this.panel2 = new System.Windows.Forms.Panel();
   this.cbCreate = new System.Windows.Forms.Button();
   this.txtNumerOfRows = new System.Windows.Forms.TextBox();
   this.label2 = new System.Windows.Forms.Label();
   this.txtBlockName = new System.Windows.Forms.TextBox();
   this.label1 = new System.Windows.Forms.Label();
   this.lb = new System.Windows.Forms.ListBox();
   this.pb = new System.Windows.Forms.ProgressBar();
   this.cbSave = new System.Windows.Forms.Button();
   this.tabPage1 = new System.Windows.Forms.TabPage();
   this.cbReverse = new System.Windows.Forms.Button();
   this.cbUp = new System.Windows.Forms.Button();
   this.pnlPaddock = new System.Windows.Forms.Panel();
   this.cbDown = new System.Windows.Forms.Button();
   this.tc = new System.Windows.Forms.TabControl();
   this.tabPage2 = new System.Windows.Forms.TabPage();
   this.lblAverageTime = new System.Windows.Forms.Label();
   this.label8 = new System.Windows.Forms.Label();
   this.lblRowsFinished = new System.Windows.Forms.Label();
   this.lblStartTime = new System.Windows.Forms.Label();
   this.label4 = new System.Windows.Forms.Label();
   this.label3 = new System.Windows.Forms.Label();
   this.tabPage4 = new System.Windows.Forms.TabPage();
   this.btnSaveOptions = new System.Windows.Forms.Button();
   this.panel5 = new System.Windows.Forms.Panel();
   this.panel6 = new System.Windows.Forms.Panel();
   this.cbAutoScroll = new System.Windows.Forms.CheckBox();
   this.label6 = new System.Windows.Forms.Label();
   this.panel4 = new System.Windows.Forms.Panel();
   this.panel1 = new System.Windows.Forms.Panel();
   this.nudRowScrollIncrement = new System.Windows.Forms.NumericUpDown();
   this.label5 = new System.Windows.Forms.Label();
   this.pbOptions = new System.Windows.Forms.ProgressBar();
   this.panel3.SuspendLayout();
   this.tabPage3.SuspendLayout();
   this.panel2.SuspendLayout();
   this.tabPage1.SuspendLayout();
   this.tc.SuspendLayout();
   this.tabPage2.SuspendLayout();
   this.tabPage4.SuspendLayout();
   this.panel5.SuspendLayout();
   this.panel6.SuspendLayout();
   this.panel4.SuspendLayout();
   this.panel1.SuspendLayout();
   this.SuspendLayout();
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
   this.lblGrower.Location = new System.Drawing.Point(106, 0);
   this.lblGrower.Name = "lblGrower";
   this.lblGrower.Size = new System.Drawing.Size(133, 16);
   this.lblGrower.Text = "None Loaded";
   // 
   // lblHead
   // 
   this.lblHead.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
   this.lblHead.Location = new System.Drawing.Point(2, 0);
   this.lblHead.Name = "lblHead";
   this.lblHead.Size = new System.Drawing.Size(107, 16);
   this.lblHead.Text = "Irri Watch Pdk - ";
   // 
   // tabPage3
   // 
   this.tabPage3.Controls.Add(this.panel2);
   this.tabPage3.Controls.Add(this.lb);
   this.tabPage3.Controls.Add(this.pb);
   this.tabPage3.Controls.Add(this.cbSave);
   this.tabPage3.Location = new System.Drawing.Point(0, 0);
   this.tabPage3.Name = "tabPage3";
   this.tabPage3.Size = new System.Drawing.Size(240, 228);
   this.tabPage3.Text = "Manage";
   // 
   // panel2
   // 
   this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
   this.panel2.Controls.Add(this.cbCreate);
   this.panel2.Controls.Add(this.txtNumerOfRows);
   this.panel2.Controls.Add(this.label2);
   this.panel2.Controls.Add(this.txtBlockName);
   this.panel2.Controls.Add(this.label1);
   this.panel2.Location = new System.Drawing.Point(1, 2);
   this.panel2.Name = "panel2";
   this.panel2.Size = new System.Drawing.Size(238, 53);
   // 
   // cbCreate
   // 
   this.cbCreate.BackColor = System.Drawing.Color.LightSlateGray;
   this.cbCreate.Location = new System.Drawing.Point(40, 32);
   this.cbCreate.Name = "cbCreate";
   this.cbCreate.Size = new System.Drawing.Size(151, 18);
   this.cbCreate.TabIndex = 43;
   this.cbCreate.Text = "Create";
   this.cbCreate.Click += new System.EventHandler(this.cbCreate_Click);
   // 
   // txtNumerOfRows
   // 
   this.txtNumerOfRows.Location = new System.Drawing.Point(193, 6);
   this.txtNumerOfRows.Name = "txtNumerOfRows";
   this.txtNumerOfRows.Size = new System.Drawing.Size(37, 21);
   this.txtNumerOfRows.TabIndex = 42;
   this.txtNumerOfRows.Text = "0";
   this.txtNumerOfRows.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumerOfRows_KeyPress);
   // 
   // label2
   // 
   this.label2.Location = new System.Drawing.Point(153, 8);
   this.label2.Name = "label2";
   this.label2.Size = new System.Drawing.Size(38, 17);
   this.label2.Text = "Rows:";
   // 
   // txtBlockName
   // 
   this.txtBlockName.Location = new System.Drawing.Point(30, 6);
   this.txtBlockName.Name = "txtBlockName";
   this.txtBlockName.Size = new System.Drawing.Size(117, 21);
   this.txtBlockName.TabIndex = 41;
   // 
   // label1
   // 
   this.label1.Location = new System.Drawing.Point(3, 8);
   this.label1.Name = "label1";
   this.label1.Size = new System.Drawing.Size(27, 17);
   this.label1.Text = "Blk:";
   // 
   // lb
   // 
   this.lb.ContextMenu = this.cmList;
   this.lb.Location = new System.Drawing.Point(1, 86);
   this.lb.Name = "lb";
   this.lb.Size = new System.Drawing.Size(238, 142);
   this.lb.TabIndex = 30;
   // 
   // pb
   // 
   this.pb.Location = new System.Drawing.Point(9, 64);
   this.pb.Name = "pb";
   this.pb.Size = new System.Drawing.Size(124, 12);
   // 
   // cbSave
   // 
   this.cbSave.BackColor = System.Drawing.Color.LightSlateGray;
   this.cbSave.Location = new System.Drawing.Point(143, 61);
   this.cbSave.Name = "cbSave";
   this.cbSave.Size = new System.Drawing.Size(90, 18);
   this.cbSave.TabIndex = 15;
   this.cbSave.Text = "Save";
   this.cbSave.Click += new System.EventHandler(this.cbSave_Click);
   // 
   // tabPage1
   // 
   this.tabPage1.Controls.Add(this.cbReverse);
   this.tabPage1.Controls.Add(this.pnlPaddock);
   this.tabPage1.Controls.Add(this.cbDown);
   this.tabPage1.Controls.Add(this.cbUp);
   this.tabPage1.Location = new System.Drawing.Point(0, 0);
   this.tabPage1.Name = "tabPage1";
   this.tabPage1.Size = new System.Drawing.Size(240, 228);
   this.tabPage1.Text = "Details";
   // 
   // cbReverse
   // 
   this.cbReverse.Location = new System.Drawing.Point(3, 181);
   this.cbReverse.Name = "cbReverse";
   this.cbReverse.Size = new System.Drawing.Size(75, 43);
   this.cbReverse.TabIndex = 21;
   this.cbReverse.Text = "Reverse";
   this.cbReverse.Click += new System.EventHandler(this.cbReverse_Click);
   // 
   // cbUp
   // 
   this.cbUp.Location = new System.Drawing.Point(161, 181);
   this.cbUp.Name = "cbUp";
   this.cbUp.Size = new System.Drawing.Size(75, 43);
   this.cbUp.TabIndex = 20;
   this.cbUp.Text = "Up";
   this.cbUp.Click += new System.EventHandler(this.cbUp_Click);
   // 
   // pnlPaddock
   // 
   this.pnlPaddock.Dock = System.Windows.Forms.DockStyle.Top;
   this.pnlPaddock.Location = new System.Drawing.Point(0, 0);
   this.pnlPaddock.Name = "pnlPaddock";
   this.pnlPaddock.Size = new System.Drawing.Size(240, 175);
   // 
   // cbDown
   // 
   this.cbDown.Location = new System.Drawing.Point(82, 181);
   this.cbDown.Name = "cbDown";
   this.cbDown.Size = new System.Drawing.Size(75, 43);
   this.cbDown.TabIndex = 16;
   this.cbDown.Text = "Down";
   this.cbDown.Click += new System.EventHandler(this.cbDown_Click);
   // 
   // tc
   // 
   this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
    | System.Windows.Forms.AnchorStyles.Left)
    | System.Windows.Forms.AnchorStyles.Right));
   this.tc.Controls.Add(this.tabPage1);
   this.tc.Controls.Add(this.tabPage2);
   this.tc.Controls.Add(this.tabPage3);
   this.tc.Controls.Add(this.tabPage4);
   this.tc.Dock = System.Windows.Forms.DockStyle.None;
   this.tc.Location = new System.Drawing.Point(0, 17);
   this.tc.Name = "tc";
   this.tc.SelectedIndex = 0;
   this.tc.Size = new System.Drawing.Size(240, 251);
   this.tc.TabIndex = 0;
   this.tc.SelectedIndexChanged += new System.EventHandler(this.tc_SelectedIndexChanged);
   // 
   // tabPage2
   // 
   this.tabPage2.Controls.Add(this.lblAverageTime);
   this.tabPage2.Controls.Add(this.label8);
   this.tabPage2.Controls.Add(this.lblRowsFinished);
   this.tabPage2.Controls.Add(this.lblStartTime);
   this.tabPage2.Controls.Add(this.label4);
   this.tabPage2.Controls.Add(this.label3);
   this.tabPage2.Location = new System.Drawing.Point(0, 0);
   this.tabPage2.Name = "tabPage2";
   this.tabPage2.Size = new System.Drawing.Size(240, 228);
   this.tabPage2.Text = "Stats";
   // 
   // lblAverageTime
   // 
   this.lblAverageTime.Location = new System.Drawing.Point(93, 89);
   this.lblAverageTime.Name = "lblAverageTime";
   this.lblAverageTime.Size = new System.Drawing.Size(136, 16);
   this.lblAverageTime.Text = "[AverageTime]";
   // 
   // label8
   // 
   this.label8.Location = new System.Drawing.Point(-2, 89);
   this.label8.Name = "label8";
   this.label8.Size = new System.Drawing.Size(89, 16);
   this.label8.Text = "Average Time:";
   this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
   // 
   // lblRowsFinished
   // 
   this.lblRowsFinished.Location = new System.Drawing.Point(93, 70);
   this.lblRowsFinished.Name = "lblRowsFinished";
   this.lblRowsFinished.Size = new System.Drawing.Size(136, 16);
   this.lblRowsFinished.Text = "[RowsFinished]";
   // 
   // lblStartTime
   // 
   this.lblStartTime.Location = new System.Drawing.Point(93, 52);
   this.lblStartTime.Name = "lblStartTime";
   this.lblStartTime.Size = new System.Drawing.Size(136, 16);
   this.lblStartTime.Text = "[StartTime]";
   // 
   // label4
   // 
   this.label4.Location = new System.Drawing.Point(-2, 52);
   this.label4.Name = "label4";
   this.label4.Size = new System.Drawing.Size(89, 16);
   this.label4.Text = "Start Time:";
   this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
   // 
   // label3
   // 
   this.label3.Location = new System.Drawing.Point(-2, 70);
   this.label3.Name = "label3";
   this.label3.Size = new System.Drawing.Size(89, 16);
   this.label3.Text = "Rows Finished:";
   this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
   // 
   // tabPage4
   // 
   this.tabPage4.Controls.Add(this.pbOptions);
   this.tabPage4.Controls.Add(this.btnSaveOptions);
   this.tabPage4.Controls.Add(this.panel5);
   this.tabPage4.Controls.Add(this.panel4);
   this.tabPage4.Location = new System.Drawing.Point(0, 0);
   this.tabPage4.Name = "tabPage4";
   this.tabPage4.Size = new System.Drawing.Size(240, 228);
   this.tabPage4.Text = "Options";
   // 
   // btnSaveOptions
   // 
   this.btnSaveOptions.BackColor = System.Drawing.Color.LightSlateGray;
   this.btnSaveOptions.Location = new System.Drawing.Point(71, 181);
   this.btnSaveOptions.Name = "btnSaveOptions";
   this.btnSaveOptions.Size = new System.Drawing.Size(90, 18);
   this.btnSaveOptions.TabIndex = 16;
   this.btnSaveOptions.Text = "Save";
   this.btnSaveOptions.Click += new System.EventHandler(this.btnSaveOptions_Click);
   // 
   // panel5
   // 
   this.panel5.BackColor = System.Drawing.Color.Black;
   this.panel5.Controls.Add(this.panel6);
   this.panel5.Location = new System.Drawing.Point(8, 93);
   this.panel5.Name = "panel5";
   this.panel5.Size = new System.Drawing.Size(226, 82);
   // 
   // panel6
   // 
   this.panel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
   this.panel6.Controls.Add(this.cbAutoScroll);
   this.panel6.Controls.Add(this.label6);
   this.panel6.Location = new System.Drawing.Point(1, 1);
   this.panel6.Name = "panel6";
   this.panel6.Size = new System.Drawing.Size(224, 80);
   // 
   // cbAutoScroll
   // 
   this.cbAutoScroll.Checked = true;
   this.cbAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
   this.cbAutoScroll.Location = new System.Drawing.Point(57, 54);
   this.cbAutoScroll.Name = "cbAutoScroll";
   this.cbAutoScroll.Size = new System.Drawing.Size(100, 20);
   this.cbAutoScroll.TabIndex = 3;
   this.cbAutoScroll.Text = "Autoscroll";
   this.cbAutoScroll.CheckStateChanged += new System.EventHandler(this.cbAutoScroll_CheckStateChanged);
   // 
   // label6
   // 
   this.label6.Location = new System.Drawing.Point(2, 3);
   this.label6.Name = "label6";
   this.label6.Size = new System.Drawing.Size(218, 47);
   this.label6.Text = "Check this option to automatically scroll one row when changing the status of a ro" +
    "w";
   this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
   // 
   // panel4
   // 
   this.panel4.BackColor = System.Drawing.Color.Black;
   this.panel4.Controls.Add(this.panel1);
   this.panel4.Location = new System.Drawing.Point(7, 5);
   this.panel4.Name = "panel4";
   this.panel4.Size = new System.Drawing.Size(226, 82);
   // 
   // panel1
   // 
   this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
   this.panel1.Controls.Add(this.nudRowScrollIncrement);
   this.panel1.Controls.Add(this.label5);
   this.panel1.Location = new System.Drawing.Point(1, 1);
   this.panel1.Name = "panel1";
   this.panel1.Size = new System.Drawing.Size(224, 80);
   // 
   // nudRowScrollIncrement
   // 
   this.nudRowScrollIncrement.Location = new System.Drawing.Point(75, 53);
   this.nudRowScrollIncrement.Name = "nudRowScrollIncrement";
   this.nudRowScrollIncrement.Size = new System.Drawing.Size(68, 22);
   this.nudRowScrollIncrement.TabIndex = 1;
   this.nudRowScrollIncrement.Value = new System.Decimal(new int[] {
    1,
    0,
    0,
    0});
   this.nudRowScrollIncrement.ValueChanged += new System.EventHandler(this.nudRowScrollIncrement_ValueChanged);
   // 
   // label5
   // 
   this.label5.Location = new System.Drawing.Point(2, 3);
   this.label5.Name = "label5";
   this.label5.Size = new System.Drawing.Size(218, 47);
   this.label5.Text = "Use this option to change the number of rows to be incremented with the Up and Dow" +
    "n buttons";
   this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
   // 
   // pbOptions
   // 
   this.pbOptions.Location = new System.Drawing.Point(54, 205);
   this.pbOptions.Name = "pbOptions";
   this.pbOptions.Size = new System.Drawing.Size(124, 12);
   // 
   // ucIrriWatch
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
   this.BackColor = System.Drawing.SystemColors.Window;
   this.Controls.Add(this.panel3);
   this.Controls.Add(this.tc);
   this.Name = "ucIrriWatch";
   this.Size = new System.Drawing.Size(240, 268);
   this.panel3.ResumeLayout(false);
   this.tabPage3.ResumeLayout(false);
   this.panel2.ResumeLayout(false);
   this.tabPage1.ResumeLayout(false);
   this.tc.ResumeLayout(false);
   this.tabPage2.ResumeLayout(false);
   this.tabPage4.ResumeLayout(false);
   this.panel5.ResumeLayout(false);
   this.panel6.ResumeLayout(false);
   this.panel4.ResumeLayout(false);
   this.panel1.ResumeLayout(false);
   this.ResumeLayout(false);

		}
		#endregion
        #endregion
    }
}
