using System.Globalization;
using System.Windows.Forms;

namespace Farm_Utilities
{
	/// <summary>
	/// Key filters for the number boxes: each returns true to drop the key.
	/// </summary>
	public static class Validate
	{
		/// <summary>
		/// Lets digits and control keys, such as backspace, through.
		/// </summary>
		public static bool NumericsOnly(KeyPressEventArgs e)
		{
			return (e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar);
		}

		/// <summary>
		/// Lets digits, control keys and the decimal separator that Convert.ToDouble reads in the
		/// current culture through.
		/// </summary>
		public static bool FloatingPoint(KeyPressEventArgs e)
		{
			return NumericsOnly(e) && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		}
	}
}
