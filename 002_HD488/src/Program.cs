/*
 * Enables visual styles, then runs frm488 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace HD_488
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frm488());
		}
	}
}
