/*
 * Starts the Windows Forms application with visual styles and runs FormLauncher as its main form.
 */
namespace alvoria.app.peltaren.orders2printpack
{
	using System;

	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormLauncher());
		}
	}
}
