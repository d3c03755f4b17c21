/*
 * A user control that shows one numbered row with three clickable panels for start, mid and end.
 * Each click sets Status to 0, 1 or 2. SetIrriRowStatus then colours the matching panel red,
 * orange or green and the rest white, shows FinishTime in the finished state, and raises
 * IrriRowStatusChanged. Status and the times are public fields, so other code can set them and
 * then call SetIrriRowStatus to repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Farm_Utilities
{
    public partial class IrriRow : UserControl
    {

        public DateTime FinishTime; //set when the end panel is clicked
        public DateTime StartTime;
        /// <summary>
        /// Values are -1 (untouched), 0 (start), 1 (mid) or Statuses.Finished (end); any other
        /// value matches no case, so the panels keep their old colours.
        /// </summary>
        public int Status = -1;
        public int RowNumber = -1;

        /// <summary>
        /// Named Status codes. They are int constants, so that they compare equal to Status.
        /// </summary>
        public static class Statuses
        {
            public const int Finished = 2;
        }

        private bool _IsSelected;

        public bool IsSelected{
            get{ 
                return _IsSelected;
            }
            // Each change builds a new Font from the label's current name and size, so only the
            // weight changes.
            set{
                _IsSelected = value;
                if (_IsSelected)
                {
                    lblRowNumber.Font = new Font(lblRowNumber.Font.Name, lblRowNumber.Font.Size, FontStyle.Bold); 
                }
                else
                {                                       
                    lblRowNumber.Font = new Font(lblRowNumber.Font.Name, lblRowNumber.Font.Size, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Raised at the end of every SetIrriRowStatus call. During the numbered constructor no
        /// handler can be attached yet.
        /// </summary>
        public event EventHandler IrriRowStatusChanged;

        public IrriRow(int rowNumber)
        {
            RowNumber = rowNumber;
            // This must run before lblRowNumber is used, because the label is created here.
            InitializeComponent(); 
            lblRowNumber.Text = RowNumber.ToString();
            StartTime = DateTime.Now;
            SetIrriRowStatus();
        }

        /// <summary>
        /// This constructor leaves RowNumber and Status at -1 and does not paint, so the label
        /// keeps the designer's "0".
        /// </summary>
        public IrriRow()
        {
            InitializeComponent();
        }

        private void pnlIrriRowStart_Click(object sender, EventArgs e)
        {
            Status = 0;
            SetIrriRowStatus();

        }

        private void pnlIrriRowMid_Click(object sender, EventArgs e)
        {
            Status = 1;
            SetIrriRowStatus();
        }

        /// <summary>
        /// Only this click stamps FinishTime. Clicking start or mid afterwards keeps that value but
        /// hides it.
        /// </summary>
        private void pnlIrriRowEnd_Click(object sender, EventArgs e)
        {
            Status = Statuses.Finished;
            FinishTime = DateTime.Now;
            SetIrriRowStatus();

        }  

        public void SetIrriRowStatus()
        {
            Color colorInit = Color.White;
            Color colorStart = Color.Red;
            Color colorMid = Color.Orange;
            Color colorEnd = Color.Green;

            switch (Status)
            {
                case -1:
                    lblTimeFinished.Width = 0; //the finish label is hidden again whenever the row leaves the end state
                    pnlIrriRowStart.BackColor = colorInit;
                    pnlIrriRowMid.BackColor = colorInit;
                    pnlIrriRowEnd.BackColor = colorInit;
                    break;
                case 0:
                    lblTimeFinished.Width = 0;
                    pnlIrriRowStart.BackColor = colorStart;
                    pnlIrriRowMid.BackColor = colorInit;
                    pnlIrriRowEnd.BackColor = colorInit;
                    break;
                case 1:
                    lblTimeFinished.Width = 0;
                    pnlIrriRowStart.BackColor = colorInit;
                    pnlIrriRowMid.BackColor = colorMid;
                    pnlIrriRowEnd.BackColor = colorInit;
                    break;
                case Statuses.Finished:
                    // Widening the label to its parent's width, which is 81 from the designer,
                    // reveals it. The other states hide it with zero width.
                    lblTimeFinished.Width = lblTimeFinished.Parent.Width;
                    pnlIrriRowStart.BackColor = colorInit;
                    pnlIrriRowMid.BackColor = colorInit;
                    pnlIrriRowEnd.BackColor = colorEnd;
                    // Shows the FinishTime that the end panel's click stamped, or that a saved
                    // block was loaded with.
                    lblTimeFinished.Text = FinishTime.ToString();
                    break;
            }
            // Repainted on each call, so a changed RowNumber field shows up.
            lblRowNumber.Text = RowNumber.ToString();
            if (IrriRowStatusChanged != null)
            {
                IrriRowStatusChanged(this, EventArgs.Empty);
            }


        }
    }
}
