using System;
using System.Collections;
using System.Windows.Forms;

namespace Farm_Utilities
{
	public class Irrigation
	{
		public DateTime Date = DateTime.Now;
		public string Name = "";
		public IrriRowCollection Rows = new IrriRowCollection();
	}

	/// <summary>
	/// The saved irrigations, and the Irrigation Watch options that records.xml keeps in its
	/// Configuration; the defaults match the Options tab as designed.
	/// </summary>
	public class Irrigations:ArrayList{
		public bool AutoScroll = true;
		public int RowScrollIncrement = 1;

		public new Irrigation this[int index]
		{
			get{ return (Irrigation)(base[index]); }
		}
		public static void FillListBox(ListBox lb){
			lb.Items.Clear();
			lb.BeginUpdate();
			for(int i = 0; i<Records.irrigations.Count; i++){
				lb.Items.Add(Plantings.ListLine(Records.irrigations[i].Date, Records.irrigations[i].Name));
			}
			lb.EndUpdate();
		}
		public static void RemoveIrrigation(int index){
			Records.irrigations.RemoveAt(index);
		}
	}
}
