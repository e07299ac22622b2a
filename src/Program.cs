/*
 * Starts the Windows Forms message loop with InputSoggetti as the main form.
 */
using System;
using System.Windows.Forms;

namespace Astral_Lib_CSharp
{
	static class Program
	{
		/// <summary>
		/// Punto di avvio dell'applicazione.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new InputSoggetti());
		}
	}
}
