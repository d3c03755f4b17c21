/*
 * Keeps one selected row among irrigation rows: each row added through AddIrriRow routes its
 * status event here, which stores that row's number, re-raises the event, then flags only the
 * matching rows as selected.
 */
using System;
using System.Collections;

namespace Farm_Utilities
{
	public class IrriRowCollection: System.Collections.ArrayList
	{
		public IrriRowCollection(){}
		public IrriRowCollection(int numberOfRows){
			this.AddIrriRows(numberOfRows);
		}

		/// <summary>
		/// Stores a RowNumber, not a list position; it stays at -1 until some row reports a change.
		/// </summary>
		public int SelectedIndex = -1;

		public event EventHandler IrriRowStatusChanged;

		public new IrriRow this[int index]
		{
			get{ return (IrriRow)(base[index]); }
		}

		public void AddIrriRows(int numberOfRows){
			for (int i = 0; i<numberOfRows; i++){
				this.AddIrriRow();
			}
		}
		public void AddIrriRow(){
			// Numbers are 1-based, so the first row added to an empty collection gets 1.
			IrriRow newRow = new IrriRow(this.Count + 1);
			newRow.IrriRowStatusChanged += new EventHandler(OnIrriRowStatusChanged);
			this.Add(newRow);
		}
		public void AddIrriRow(IrriRow ir){
			ir.IrriRowStatusChanged += new EventHandler(OnIrriRowStatusChanged);
			this.Add(ir);
		}

		protected void OnIrriRowStatusChanged(object sender, System.EventArgs e)
		{
			IrriRow ir = sender as IrriRow;
			if(ir != null)
			{
				this.SelectedIndex = ir.RowNumber;

				// Raise the event!
				if(IrriRowStatusChanged != null)
					IrriRowStatusChanged(sender, e);

				foreach (IrriRow r in this){
					r.IsSelected = r.RowNumber.Equals(this.SelectedIndex);
				}
			}
		}
	}
}
