namespace Farm_Utilities
{
	/// <summary>
	/// The records every screen works on. XML.Load fills them and XML.Save writes them to
	/// records.xml.
	/// </summary>
	public static class Records
	{
		public static Calibrations calibrations = new Calibrations();
		public static Plantings plantings = new Plantings();
		public static Irrigations irrigations = new Irrigations();
	}
}
