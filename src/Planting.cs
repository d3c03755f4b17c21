/*
 * Defines a planting record of seed, parent and split-date fields, and a list of such records kept
 * sorted oldest date first. It also provides static helpers that show and remove entries of the
 * shared Records.plantings list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Farm_Utilities
{
	public class Planting
	{
		public DateTime Date = DateTime.Now;
		public string Grower = "";
		public string Crop = "";
		public double AreaTotal;
		public string AreaRatio = "";
		public long FemaleParent;
		public string FemaleCode = "";
		public long MaleParent;
		public string MaleCode = "";
		public double FemaleGerm;
		public double MaleGerm;
		public long MaleSeedPerKg;
		public long FemaleSeedPerKg;
		public double FemaleAnticipatedEmergence;
		public double MaleAnticipatedEmergence;
		public double FemaleRequiredPopulation;
		public double MaleRequiredPopulation;
		public double MaleRowSpacing;
		public double FemaleRowSpacing;

		public DateTime FemaleSplitDate = DateTime.Now;
		public int FemaleSplitDay;
		public double FemaleSplitPerc;

		public DateTime MaleSplit1Date = DateTime.Now;
		public int MaleSplit1Day;
		public double MaleSplit1Perc;

		public DateTime MaleSplit2Date = DateTime.Now;
		public int MaleSplit2Day;
		public double MaleSplit2Perc;

		public DateTime MaleSplit3Date = DateTime.Now;
		public int MaleSplit3Day;
		public double MaleSplit3Perc;

		public long Product;
	}



	public class Plantings:ArrayList{
		public new Planting this[int index]
		{
			get{ return (Planting)(base[index]); }
		}
		public override int Add (object value)
		{
			int idx = base.Add(value);// sorts as new ways are added, so it's always sorted.
			// Ascending order makes FillListBox lines run oldest to newest. ArrayList.Sort is not
			// stable, so plantings with equal dates may swap places on any Add.
			this.Sort(new PlantingDateSort(false));// sort by date
			return idx;
		}
		/// <summary>
		/// Reads Records.plantings rather than this instance, so each list box index matches that
		/// list's sorted order and can be handed to RemovePlanting.
		/// </summary>
		public static void FillListBox(ListBox lb){
			lb.Items.Clear();
			lb.BeginUpdate();
			for(int i = 0; i<Records.plantings.Count; i++){
				lb.Items.Add(ListLine(Records.plantings[i].Date, Records.plantings[i].Grower));
			}
			lb.EndUpdate();
		}
		/// <summary>
		/// A list box line, date | name, as the Manage tabs of every screen show their records.
		/// </summary>
		public static System.Text.StringBuilder ListLine(DateTime date, string name){
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			// Fixed widths keep the columns aligned: the date is right-aligned in 10 characters,
			// then comes the separator, then the name padded to 60. A 5-character name therefore
			// gives a 73-character line, and longer names are not cut.
			s.Append(date.ToShortDateString().PadLeft(10));
			s.Append(" | ");
			s.Append(name.PadRight(60));
			return s;
		}
		public static void RemovePlanting(int index){
					Records.plantings.RemoveAt(index);
		}

	}
	public class PlantingDateSort: System.Collections.IComparer{
		bool _NewestFirst = true;
		public PlantingDateSort(bool newestFirst){
			_NewestFirst = newestFirst;
		}

		int System.Collections.IComparer.Compare(object x, object y)
		{
		// Newest first compares y to x, which reverses the order.
		if (_NewestFirst)
			return ((Planting)y).Date.CompareTo(((Planting)x).Date) ;
		else
			return ((Planting)x).Date.CompareTo(((Planting)y).Date);
		}
	}
}
