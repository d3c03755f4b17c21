/*
 * A Windows Forms calibration screen in three tabs. Details takes the output per outlet, the
 * outlet count, the speed and the swath, and its change and key-up handlers keep the total output
 * and the other speed unit in step while the user types. Opening Summary copies those values into
 * labels and works out a rate per hectare, and a tank volume typed there is divided by that rate
 * to give an area covered. Manage builds a Calibration from the fields, adds it to
 * Records.calibrations and saves it through XML.Save. It also lists, loads and deletes stored
 * calibrations, always passing the selected list position together with the screen's CalType.
 */
namespace Farm_Utilities
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ucCalibrateCDA : UserControl
    {
        private Button cbClear;
        private Button cbSave;
        private IContainer components;
        private ContextMenu cmList;
        private DateTimePicker dtp;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label label9;
        private Label lblAreaCovered;
        private Label lblCalName;
        private Label lblCalQuantity;
        private Label lblHead;
        private Label lblTotalOutput;
        private Label lblTotalSpeed;
        private Label lblTotalSwath;
        private ListBox lb;
        private MenuItem miDelete;
        private MenuItem miLoad;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private ProgressBar pb;
        private TabControl tc;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TextBox txtKmHr;
        private TextBox txtName;
        private TextBox txtOutlets;
        private TextBox txtOutput;
        private TextBox txtSec100m;
        private TextBox txtSwath;
        private TextBox txtTot;
        private TextBox txtVolume;
        /// <summary>
        /// Set once by the constructor, then passed to every list fill, save, load and delete, so
        /// each screen only handles calibrations of its own type.
        /// </summary>
        private Calibrations.CalType _CalType;

        /// <summary>
        /// The default screen uses the CDA type and header and goes through the protected
        /// constructor, so it gets the same header sizing as the other screens.
        /// </summary>
        public ucCalibrateCDA() : this(Calibrations.CalType.CDA, "CDA CAL - ")
        {
        }

        /// <summary>
        /// The Area and Canopy screens are this screen for their own CalType: it saves, lists,
        /// loads and deletes only the calibrations of that type, under their own header.
        /// </summary>
        protected ucCalibrateCDA(Calibrations.CalType calType, string head)
        {
            // Must run before the header is set, because it creates lblHead and lblCalName and
            // gives lblHead its default text.
            this.InitializeComponent();
            this._CalType = calType;
            this.lblHead.Text = head;
            // A longer header moves the calibration's name along, so neither is cut short.
            this.lblHead.Width = this.lblHead.PreferredWidth;
            this.lblCalName.Left = this.lblHead.Right;
        }

        private void cbClear_Click(object sender, EventArgs e)
        {
            this.ClearAllFields();
        }

        private void cbSave_Click(object sender, EventArgs e)
        {
            // Reset so the progress shown by XML.Save starts from empty on each save.
            this.pb.Value = 0;
            if (this.txtName.Text.Length > 0)
            {
                try
                {
                    // Convert throws on non-numeric text, which is reported and saves nothing.
                    // Outlets must be a whole number. The screen's own CalType pairs with the
                    // filter used for its list.
                    Calibration calibration = new Calibration {
                        CalType = (int)this._CalType,
                        Date = this.dtp.Value,
                        Name = this.txtName.Text,
                        Outlets = Convert.ToInt32(this.txtOutlets.Text),
                        Output = Convert.ToDouble(this.txtOutput.Text),
                        SpeedKmPerHr = Convert.ToDouble(this.txtKmHr.Text),
                        SpeedSecPer100 = Convert.ToDouble(this.txtSec100m.Text),
                        Swath = Convert.ToDouble(this.txtSwath.Text)
                    };
                    // The calibration is added in memory before the list is refilled and saved, so
                    // an exception from XML.Save is reported by the message below while the new
                    // entry stays in Records.calibrations.
                    Records.calibrations.Add(calibration);
                    Calibrations.FillListBox(this.lb, this._CalType);
                    XML.Save(this.pb);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to save calibration: " + this.txtName.Text + "\n" + ex.Message, App.Name());
                }
            }
            else
            {
                MessageBox.Show("Please provide a name for the calibration.", App.Name(), MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
        }

        private void CalculateSummary()
        {
            // The summary shows the raw text of the boxes, so a value shows there exactly as
            // typed; the Sec/100m figure is not carried over.
            this.lblTotalOutput.Text = this.txtTot.Text;
            this.lblTotalSpeed.Text = this.txtKmHr.Text;
            this.lblTotalSwath.Text = this.txtSwath.Text;
            try
            {
                // Rate per hectare is total output per minute × 600 ÷ swath (m) ÷ speed (km/h),
                // rounded to 3 places. For example, 3 × 600 ÷ 1.5 ÷ 4 = 300. Text that will not
                // parse shows "0". A zero swath or speed divides into Infinity or NaN rather than
                // throwing.
                this.lblCalQuantity.Text = Convert.ToString(Math.Round(double.Parse(this.txtTot.Text) * 600.0 / double.Parse(this.txtSwath.Text) / double.Parse(this.txtKmHr.Text), 3));
            }
            catch(Exception)
            {
                this.lblCalQuantity.Text = "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is disposed only when present, and only on an explicit
            // dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the recalculations: TextChanged on output and outlets, and
        /// KeyUp on both speed boxes and on the tank volume.
        /// </summary>
        private void InitializeComponent()
        {
            this.tc = new TabControl();
            this.tabPage1 = new TabPage();
            this.dtp = new DateTimePicker();
            this.cbClear = new Button();
            this.panel5 = new Panel();
            this.txtSwath = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.panel4 = new Panel();
            this.label8 = new Label();
            this.txtSec100m = new TextBox();
            this.txtKmHr = new TextBox();
            this.label10 = new Label();
            this.label1 = new Label();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.label29 = new Label();
            this.txtTot = new TextBox();
            this.label4 = new Label();
            this.txtOutlets = new TextBox();
            this.label3 = new Label();
            this.txtOutput = new TextBox();
            this.label2 = new Label();
            this.tabPage2 = new TabPage();
            this.panel7 = new Panel();
            this.label28 = new Label();
            this.label27 = new Label();
            this.label26 = new Label();
            this.lblAreaCovered = new Label();
            this.txtVolume = new TextBox();
            this.label9 = new Label();
            this.label14 = new Label();
            this.panel8 = new Panel();
            this.label15 = new Label();
            this.lblCalQuantity = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.panel9 = new Panel();
            this.lblTotalSwath = new Label();
            this.lblTotalSpeed = new Label();
            this.label22 = new Label();
            this.lblTotalOutput = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.tabPage3 = new TabPage();
            this.lb = new ListBox();
            this.cmList = new ContextMenu();
            this.miDelete = new MenuItem();
            this.miLoad = new MenuItem();
            this.pb = new ProgressBar();
            this.txtName = new TextBox();
            this.label16 = new Label();
            this.cbSave = new Button();
            this.panel3 = new Panel();
            this.lblCalName = new Label();
            this.lblHead = new Label();
            this.label6 = new Label();
            this.tc.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.tc.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.tc.Controls.Add(this.tabPage1);
            this.tc.Controls.Add(this.tabPage2);
            this.tc.Controls.Add(this.tabPage3);
            this.tc.Dock = DockStyle.None;
            this.tc.Location = new Point(0, 0x11);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new Size(240, 0xfb);
            this.tc.TabIndex = 0;
            this.tc.SelectedIndexChanged += new EventHandler(this.tc_SelectedIndexChanged);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.dtp);
            this.tabPage1.Controls.Add(this.cbClear);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(240, 0xe4);
            this.tabPage1.Text = "Details";
            this.dtp.CustomFormat = "dd/mm/yyyy";
            this.dtp.Format = DateTimePickerFormat.Short;
            this.dtp.Location = new Point(0x24, 0xbd);
            this.dtp.MinDate = new DateTime(0x7d0, 1, 1, 0, 0, 0, 0);
            this.dtp.Name = "dtp";
            this.dtp.Size = new Size(0x58, 0x16);
            this.dtp.TabIndex = 0;
            this.cbClear.BackColor = Color.LightSlateGray;
            this.cbClear.Location = new Point(180, 0xb2);
            this.cbClear.Name = "cbClear";
            this.cbClear.Size = new Size(0x34, 0x12);
            this.cbClear.TabIndex = 1;
            this.cbClear.Text = "Clear";
            this.cbClear.Click += new EventHandler(this.cbClear_Click);
            this.panel5.BackColor = Color.WhiteSmoke;
            this.panel5.Controls.Add(this.txtSwath);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Location = new Point(0, 0x8b);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(240, 0x1b);
            this.txtSwath.Location = new Point(9, 4);
            this.txtSwath.Multiline = true;
            this.txtSwath.Name = "txtSwath";
            this.txtSwath.Size = new Size(0x2e, 0x12);
            this.txtSwath.TabIndex = 0;
            this.txtSwath.Text = "0";
            this.txtSwath.KeyPress += new KeyPressEventHandler(this.txtSwath_KeyPress);
            this.label11.BackColor = Color.WhiteSmoke;
            this.label11.Location = new Point(60, 6);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x51, 0x10);
            this.label11.Text = "metres";
            this.label12.Location = new Point(2, 0x7b);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0xeb, 14);
            this.label12.Text = "3. Swath Width:";
            this.panel4.BackColor = Color.WhiteSmoke;
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.txtSec100m);
            this.panel4.Controls.Add(this.txtKmHr);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new Point(1, 0x5f);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(240, 0x1a);
            this.label8.BackColor = Color.WhiteSmoke;
            this.label8.Location = new Point(0xc4, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x27, 0x10);
            this.label8.Text = "km/hr";
            this.label8.TextAlign = ContentAlignment.TopRight;
            this.txtSec100m.Location = new Point(9, 4);
            this.txtSec100m.Multiline = true;
            this.txtSec100m.Name = "txtSec100m";
            this.txtSec100m.Size = new Size(0x2e, 0x12);
            this.txtSec100m.TabIndex = 0;
            this.txtSec100m.Text = "0";
            this.txtSec100m.KeyUp += new KeyEventHandler(this.txtSec100m_KeyUp);
            this.txtSec100m.KeyPress += new KeyPressEventHandler(this.txtSec100m_KeyPress);
            this.txtKmHr.Location = new Point(0x94, 4);
            this.txtKmHr.Multiline = true;
            this.txtKmHr.Name = "txtKmHr";
            this.txtKmHr.Size = new Size(0x2e, 0x12);
            this.txtKmHr.TabIndex = 1;
            this.txtKmHr.Text = "0";
            this.txtKmHr.KeyUp += new KeyEventHandler(this.txtKmHr_KeyUp);
            this.txtKmHr.KeyPress += new KeyPressEventHandler(this.txtKmHr_KeyPress);
            this.label10.BackColor = Color.WhiteSmoke;
            this.label10.Location = new Point(60, 6);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x51, 0x10);
            this.label10.Text = "Sec/100m OR";
            this.label10.TextAlign = ContentAlignment.TopRight;
            this.label1.Location = new Point(2, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(230, 0x10);
            this.label1.Text = "1. Calculate total output per minute:";
            this.label5.Location = new Point(2, 0x4f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xeb, 0x10);
            this.label5.Text = "2. Travelling Speed";
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.txtTot);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtOutlets);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtOutput);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(0, 0x11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(240, 60);
            this.label29.BackColor = Color.WhiteSmoke;
            this.label29.Location = new Point(0x92, 40);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x11, 0x10);
            this.label29.Text = "=";
            this.label29.TextAlign = ContentAlignment.TopRight;
            this.txtTot.Location = new Point(0xac, 40);
            this.txtTot.Multiline = true;
            this.txtTot.Name = "txtTot";
            this.txtTot.ReadOnly = true;
            this.txtTot.Size = new Size(0x3a, 0x12);
            this.txtTot.TabIndex = 2;
            this.txtTot.Text = "0";
            this.label4.BackColor = Color.WhiteSmoke;
            this.label4.Location = new Point(0xa1, 0x16);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x11, 0x10);
            this.label4.Text = "X";
            this.label4.TextAlign = ContentAlignment.TopRight;
            this.txtOutlets.Location = new Point(0xb8, 0x15);
            this.txtOutlets.Multiline = true;
            this.txtOutlets.Name = "txtOutlets";
            this.txtOutlets.Size = new Size(0x2e, 0x12);
            this.txtOutlets.TabIndex = 1;
            this.txtOutlets.Text = "0";
            this.txtOutlets.KeyPress += new KeyPressEventHandler(this.txtNumUnits_KeyPress);
            this.txtOutlets.TextChanged += new EventHandler(this.txtOutlets_TextChanged);
            this.label3.BackColor = Color.WhiteSmoke;
            this.label3.Location = new Point(6, 0x16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x9d, 0x10);
            this.label3.Text = "Number of Outlets/Nozzles:";
            this.label3.TextAlign = ContentAlignment.TopRight;
            this.txtOutput.Location = new Point(0xb8, 2);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new Size(0x2e, 0x12);
            this.txtOutput.TabIndex = 0;
            this.txtOutput.Text = "0";
            this.txtOutput.KeyPress += new KeyPressEventHandler(this.txtEach_KeyPress);
            this.txtOutput.TextChanged += new EventHandler(this.txtOutput_TextChanged);
            this.label2.BackColor = Color.WhiteSmoke;
            this.label2.Location = new Point(6, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x9d, 0x10);
            this.label2.Text = "Output per Outlet/Nozzle:";
            this.label2.TextAlign = ContentAlignment.TopRight;
            this.tabPage2.Controls.Add(this.panel7);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Location = new Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(0xe8, 0xe1);
            this.tabPage2.Text = "Summary";
            this.panel7.BackColor = Color.WhiteSmoke;
            this.panel7.Controls.Add(this.label28);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.lblAreaCovered);
            this.panel7.Controls.Add(this.txtVolume);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Location = new Point(0, 0x8b);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(240, 0x2c);
            this.label28.BackColor = Color.WhiteSmoke;
            this.label28.Location = new Point(0xba, 6);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x36, 0x10);
            this.label28.Text = "litres";
            this.label27.BackColor = Color.WhiteSmoke;
            this.label27.Location = new Point(0x5d, 0x19);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x15, 0x10);
            this.label27.Text = "=";
            this.label27.TextAlign = ContentAlignment.TopRight;
            this.label26.BackColor = Color.WhiteSmoke;
            this.label26.Location = new Point(0xba, 0x19);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x36, 0x10);
            this.label26.Text = "hectares";
            this.lblAreaCovered.BackColor = Color.WhiteSmoke;
            this.lblAreaCovered.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblAreaCovered.Location = new Point(120, 0x19);
            this.lblAreaCovered.Name = "lblAreaCovered";
            this.lblAreaCovered.Size = new Size(0x3e, 0x10);
            this.lblAreaCovered.TextAlign = ContentAlignment.TopRight;
            this.txtVolume.Location = new Point(120, 4);
            this.txtVolume.Multiline = true;
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new Size(0x3e, 0x12);
            this.txtVolume.TabIndex = 12;
            this.txtVolume.Text = "0";
            this.txtVolume.KeyUp += new KeyEventHandler(this.txtVolume_KeyUp);
            this.txtVolume.KeyPress += new KeyPressEventHandler(this.txtVolume_KeyPress);
            this.label9.BackColor = Color.WhiteSmoke;
            this.label9.Location = new Point(6, 6);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x6c, 0x10);
            this.label9.Text = "Tank Volume:";
            this.label9.TextAlign = ContentAlignment.TopRight;
            this.label14.Location = new Point(2, 0x7b);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0xeb, 14);
            this.label14.Text = "Area Covered";
            this.panel8.BackColor = Color.WhiteSmoke;
            this.panel8.Controls.Add(this.label15);
            this.panel8.Controls.Add(this.lblCalQuantity);
            this.panel8.Location = new Point(1, 0x5f);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(240, 0x1a);
            this.label15.BackColor = Color.WhiteSmoke;
            this.label15.Location = new Point(0x5c, 6);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x8b, 0x10);
            this.label15.Text = "units/hectare";
            this.lblCalQuantity.BackColor = Color.WhiteSmoke;
            this.lblCalQuantity.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblCalQuantity.Location = new Point(5, 6);
            this.lblCalQuantity.Name = "lblCalQuantity";
            this.lblCalQuantity.Size = new Size(0x51, 0x10);
            this.lblCalQuantity.TextAlign = ContentAlignment.TopRight;
            this.label17.Location = new Point(2, 1);
            this.label17.Name = "label17";
            this.label17.Size = new Size(230, 0x10);
            this.label17.Text = "Calibration Summary";
            this.label18.Location = new Point(2, 0x4f);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0xeb, 0x10);
            this.label18.Text = "Output calibrated at";
            this.panel9.BackColor = Color.WhiteSmoke;
            this.panel9.Controls.Add(this.lblTotalSwath);
            this.panel9.Controls.Add(this.lblTotalSpeed);
            this.panel9.Controls.Add(this.label22);
            this.panel9.Controls.Add(this.lblTotalOutput);
            this.panel9.Controls.Add(this.label20);
            this.panel9.Controls.Add(this.label21);
            this.panel9.Location = new Point(0, 0x11);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(240, 60);
            this.lblTotalSwath.BackColor = Color.WhiteSmoke;
            this.lblTotalSwath.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblTotalSwath.Location = new Point(0xa1, 0x29);
            this.lblTotalSwath.Name = "lblTotalSwath";
            this.lblTotalSwath.Size = new Size(0x47, 0x10);
            this.lblTotalSwath.TextAlign = ContentAlignment.TopRight;
            this.lblTotalSpeed.BackColor = Color.WhiteSmoke;
            this.lblTotalSpeed.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblTotalSpeed.Location = new Point(0xa1, 0x16);
            this.lblTotalSpeed.Name = "lblTotalSpeed";
            this.lblTotalSpeed.Size = new Size(0x47, 0x10);
            this.lblTotalSpeed.TextAlign = ContentAlignment.TopRight;
            this.label22.BackColor = Color.WhiteSmoke;
            this.label22.Location = new Point(6, 0x29);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x9d, 0x10);
            this.label22.Text = "Swath Width (m):";
            this.label22.TextAlign = ContentAlignment.TopRight;
            this.lblTotalOutput.BackColor = Color.WhiteSmoke;
            this.lblTotalOutput.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblTotalOutput.Location = new Point(0xa1, 3);
            this.lblTotalOutput.Name = "lblTotalOutput";
            this.lblTotalOutput.Size = new Size(0x47, 0x10);
            this.lblTotalOutput.TextAlign = ContentAlignment.TopRight;
            this.label20.BackColor = Color.WhiteSmoke;
            this.label20.Location = new Point(6, 0x16);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x9d, 0x10);
            this.label20.Text = "Speed (km/hr):";
            this.label20.TextAlign = ContentAlignment.TopRight;
            this.label21.BackColor = Color.WhiteSmoke;
            this.label21.Location = new Point(6, 3);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x9d, 0x10);
            this.label21.Text = "Total output per minute:";
            this.label21.TextAlign = ContentAlignment.TopRight;
            this.tabPage3.Controls.Add(this.lb);
            this.tabPage3.Controls.Add(this.pb);
            this.tabPage3.Controls.Add(this.txtName);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.cbSave);
            this.tabPage3.Location = new Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(0xe8, 0xe1);
            this.tabPage3.Text = "Manage";
            this.lb.ContextMenu = this.cmList;
            this.lb.Location = new Point(1, 0x2c);
            this.lb.Name = "lb";
            this.lb.Size = new Size(0xee, 0xb8);
            this.lb.TabIndex = 30;
            this.cmList.MenuItems.Add(this.miDelete);
            this.cmList.MenuItems.Add(this.miLoad);
            this.miDelete.Text = "Delete";
            this.miDelete.Click += new EventHandler(this.miDelete_Click);
            this.miLoad.Text = "Load";
            this.miLoad.Click += new EventHandler(this.miLoad_Click);
            this.pb.Location = new Point(9, 6);
            this.pb.Name = "pb";
            this.pb.Size = new Size(0x7c, 12);
            this.txtName.Location = new Point(50, 0x17);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0xb7, 0x12);
            this.txtName.TabIndex = 0x13;
            this.label16.Location = new Point(7, 0x17);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x2d, 0x12);
            this.label16.Text = "Name:";
            this.cbSave.BackColor = Color.LightSlateGray;
            this.cbSave.Location = new Point(0x8f, 3);
            this.cbSave.Name = "cbSave";
            this.cbSave.Size = new Size(90, 0x12);
            this.cbSave.TabIndex = 15;
            this.cbSave.Text = "Save";
            this.cbSave.Click += new EventHandler(this.cbSave_Click);
            this.panel3.BackColor = Color.LightSteelBlue;
            this.panel3.Controls.Add(this.lblCalName);
            this.panel3.Controls.Add(this.lblHead);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(240, 0x10);
            this.lblCalName.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblCalName.Location = new Point(0x48, 0);
            this.lblCalName.Name = "lblCalName";
            this.lblCalName.Size = new Size(0xa6, 0x10);
            this.lblCalName.Text = "None Loaded";
            this.lblHead.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.lblHead.Location = new Point(2, 0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new Size(0x47, 0x10);
            this.lblHead.Text = "CDA CAL - ";
            this.label6.Location = new Point(0x22, 0xab);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x5f, 0x12);
            this.label6.Text = "Date Calibrated:";
            this.label6.TextAlign = ContentAlignment.TopCenter;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.tc);
            base.Name = "ucCalibrateCDA";
            base.Size = new Size(240, 0x10c);
            this.tc.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void miDelete_Click(object sender, EventArgs e)
        {
            // Load and Delete do nothing while no line of the list is selected.
            if (this.lb.SelectedIndex < 0)
                return;
            // Only OK deletes; Cancel or closing the box leaves the list and the stored data
            // unchanged.
            if (MessageBox.Show("Delete the calibration?", App.Name(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // Remove by the selected index, then save, then refill, so the list rows match the
                // stored order again.
                Calibrations.RemoveCalibration(this.lb.SelectedIndex, this._CalType);
                XML.Save(this.pb);
                Calibrations.FillListBox(this.lb, this._CalType);
            }
        }

        private void miLoad_Click(object sender, EventArgs e)
        {
            if (this.lb.SelectedIndex < 0)
                return;
            // Clearing first resets the name, the summary labels and the volume, so nothing from
            // the previous calibration remains on screen.
            this.ClearAllFields();
            // The position in the list and the screen's type are handed over together to pick the
            // stored calibration.
            Calibration calibration = Calibrations.GetCalibration(this.lb.SelectedIndex, this._CalType);
            this.lblCalName.Text = calibration.Name;
            // Setting output and outlets fires their TextChanged handlers, which rebuild txtTot,
            // so the total is not copied from storage.
            this.txtOutput.Text = calibration.Output.ToString();
            this.txtOutlets.Text = calibration.Outlets.ToString();
            this.txtSec100m.Text = calibration.SpeedSecPer100.ToString();
            // Both speed boxes are filled from stored values; their KeyUp conversions only run on
            // keystrokes, so neither overwrites the other here.
            this.txtKmHr.Text = calibration.SpeedKmPerHr.ToString();
            this.txtSwath.Text = calibration.Swath.ToString();
            this.dtp.Value = calibration.Date;
        }

        private void txtEach_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A true result from Validate.FloatingPoint marks the key handled, so the character
            // never reaches the box.
            e.Handled = Farm_Utilities.Validate.FloatingPoint(e);
        }

        private void txtKmHr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Farm_Utilities.Validate.FloatingPoint(e);
        }

        private void txtKmHr_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Converts km/h to seconds per 100 m as 3.6 ÷ v × 100, so 4 km/h gives 90. A zero
                // speed divides into Infinity rather than throwing, and empty or unparsable text
                // shows "0".
                this.txtSec100m.Text = Convert.ToString(Math.Round(3.6 / Convert.ToDouble(this.txtKmHr.Text) * 100.0, 3));
            }
            catch(Exception)
            {
                this.txtSec100m.Text = "0";
            }
        }

        private void txtNumUnits_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The outlet count accepts only NumericsOnly input, which matches the Convert.ToInt32
            // used when saving.
            e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
        }

        private void txtOutlets_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Total output per minute is the output per outlet times the outlet count, so 1.5
                // × 2 gives 3. The output handler below uses the same formula, so editing either
                // box refreshes the total.
                this.txtTot.Text = Convert.ToString(Convert.ToDouble(this.txtOutput.Text) * Convert.ToDouble(this.txtOutlets.Text));
            }
            catch(Exception)
            {
                this.txtTot.Text = "0";
            }
        }

        private void txtOutput_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTot.Text = Convert.ToString(Convert.ToDouble(this.txtOutput.Text) * Convert.ToDouble(this.txtOutlets.Text));
            }
            catch(Exception)
            {
                this.txtTot.Text = "0";
            }
        }

        private void txtSec100m_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Seconds per 100 m uses NumericsOnly, whereas km/h uses FloatingPoint.
            e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
        }

        private void txtSec100m_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The inverse conversion, 100 ÷ s × 3.6, so 90 s gives 4 km/h. A zero entry gives
                // Infinity, and unparsable text gives "0".
                this.txtKmHr.Text = Convert.ToString(Math.Round(100.0 / Convert.ToDouble(this.txtSec100m.Text) * 3.6, 3));
            }
            catch(Exception)
            {
                this.txtKmHr.Text = "0";
            }
        }

        private void txtSwath_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Farm_Utilities.Validate.FloatingPoint(e);
        }

        private void txtVolume_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Farm_Utilities.Validate.NumericsOnly(e);
        }

        private void txtVolume_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Area is the tank volume divided by the rate per hectare, so 600 litres at 300
                // units/hectare gives 2. The rate is whatever the last Summary visit computed.
                // Before the first visit it is blank, which fails to parse and shows "0".
                this.lblAreaCovered.Text = Convert.ToString(double.Parse(this.txtVolume.Text) / double.Parse(this.lblCalQuantity.Text));
            }
            catch(Exception)
            {
                this.lblAreaCovered.Text = "0";
            }
        }

        private void tc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The branch is chosen by the tab caption, so renaming a tab's Text silently switches
            // off its handling. Details does nothing, Summary recomputes, and Manage resets the
            // bar and fills the list.
            string str = ((TabControl) sender).TabPages[((TabControl) sender).SelectedIndex].Text;
            if ((str != null) && (str != "Details"))
            {
                if (str != "Summary")
                {
                    if (str != "Manage")
                    {
                        return;
                    }
                }
                else
                {
                    this.CalculateSummary();
                    return;
                }
                this.pb.Value = 0;
                // The list is filled lazily, only when empty. After that, saves and deletes refill
                // it themselves.
                if (this.lb.Items.Count.Equals(0))
                {
                    Calibrations.FillListBox(this.lb, this._CalType);
                }
            }
        }

        private void ClearAllFields()
        {
            // The rate per hectare in lblCalQuantity is not reset here; it keeps its last value
            // until Summary is opened again.
            this.lblCalName.Text = "None Loaded";
            this.txtOutput.Text = "0";
            this.txtOutlets.Text = "0";
            // Setting output and outlets to "0" above already recomputes the total through
            // TextChanged, so this line only repeats that value.
            this.txtTot.Text = "0";
            this.txtSec100m.Text = "0";
            this.txtKmHr.Text = "0";
            this.txtSwath.Text = "0";
            // A cleared form takes today's date as the calibration date.
            this.dtp.Value = DateTime.Now;
            this.lblTotalOutput.Text = "0";
            this.lblTotalSpeed.Text = "0";
            this.lblTotalSwath.Text = "0";
            this.txtVolume.Text = "0";
            this.lblAreaCovered.Text = "0";
        }
    }
}
