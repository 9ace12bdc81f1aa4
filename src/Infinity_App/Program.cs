/*
 * Runs the message loop with MyForm as main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace ZENVALIX
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new MyForm());
		}
	}
}
