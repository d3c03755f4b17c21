using System;
using System.Windows.Forms;

namespace Farm_Utilities
{
	/// <summary>
	/// The entry point runs the main form until that form is closed.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[MTAThread]
		static void Main() 
		{
            Application.Run(new frmMain());
		}
	}
}
