using System;
using System.Windows.Forms;

namespace SimpleCAD
{
	static class Program
	{
		/// <summary>
		/// Starts the main form; Form1 reads the drawing to open from the command line itself.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new Form1());
		}
	}
}
