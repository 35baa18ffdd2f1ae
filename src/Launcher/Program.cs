/*
 * Entry point: it sets up Windows Forms, runs AppInitializer.ibNi561zeMFBu, then shows Form1 as
 * the main window.
 */
namespace Launcher
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using OSTtoPSTConverter;
	using RuntimeInitializer;

	internal static class Bootstrapper
	{
		[STAThread]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Main()
		{
			Control.CheckForIllegalCrossThreadCalls = false;
			Application.EnableVisualStyles();
			// This call has to come before any window is created, so it runs before Form1 is
			// constructed.
			Application.SetCompatibleTextRenderingDefault(false);
			AppInitializer.ibNi561zeMFBu();
			Application.Run(new Form1());
		}
	}
}
