using System;
using System.Collections;
using System.Windows.Forms;

namespace Farm_Utilities
{
	public class Calibration
	{
		public int CalType;
		public DateTime Date = DateTime.Now;
		public string Name = "";
		public int Outlets;
		public double Output;
		public double SpeedKmPerHr;
		public double SpeedSecPer100;
		public double Swath;
	}

	/// <summary>
	/// Every calibration screen shares Records.calibrations and works only on those of its own
	/// CalType, so a list box index counts calibrations of that type alone.
	/// </summary>
	public class Calibrations:ArrayList{
		public enum CalType { Canopy = 0, CDA = 1, Area = 2 }

		public new Calibration this[int index]
		{
			get{ return (Calibration)(base[index]); }
		}
		private static ArrayList OfCalType(CalType calType){
			ArrayList list = new ArrayList();
			foreach (Calibration c in Records.calibrations){
				if (c.CalType == (int)calType)
					list.Add(c);
			}
			return list;
		}
		public static void FillListBox(ListBox lb, CalType calType){
			lb.Items.Clear();
			lb.BeginUpdate();
			foreach (Calibration c in OfCalType(calType)){
				lb.Items.Add(Plantings.ListLine(c.Date, c.Name));
			}
			lb.EndUpdate();
		}
		public static Calibration GetCalibration(int index, CalType calType){
			return (Calibration)OfCalType(calType)[index];
		}
		public static void RemoveCalibration(int index, CalType calType){
			Records.calibrations.Remove(GetCalibration(index, calType));
		}
	}
}
