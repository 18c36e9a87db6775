/*
 * Runs Form1 as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Langton_s_Ant
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run( new Form1() );
		}
	}
}
