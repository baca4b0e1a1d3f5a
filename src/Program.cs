/*
 * Runs frmSAFT as the application's main window, with visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace SAFTv320
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmSAFT());
		}
	}
}
