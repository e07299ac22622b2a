using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Astral_Lib_CSharp.Tests
{
	/// <summary>
	/// Drives the forms as a user would: handlers through reflection, dialogs answered by a Timer.
	/// </summary>
	static class Aiuto
	{
		[DllImport("__Internal")]
		static extern int mono_runtime_set_main_args(int argc, string[] argv);

		/// <summary>
		/// The main form as the program starts it, its window and controls made (bindings need them) but
		/// not its Load: its exe is the running program (the profiles lie beside it) and its folder the
		/// working directory (Database/ lies there).
		/// </summary>
		public static InputSoggetti Principale()
		{
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			mono_runtime_set_main_args(1, new[] { Path.GetFullPath("Astral_Lib_CSharp.exe") });
			InputSoggetti form = new InputSoggetti();
			Maniglie(form);
			return form;
		}

		public static object Chiama(object o, string metodo, params object[] argomenti)
		{
			try { return o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argomenti); }
			catch (TargetInvocationException ex) { throw ex.InnerException; }
		}

		public static void Clic(object o, string handler) { Chiama(o, handler, null, EventArgs.Empty); }

		public static T Campo<T>(object o, string nome)
		{
			return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
		}

		public static Control Trova(Control c, Func<Control, bool> condizione)
		{
			foreach (Control x in c.Controls)
			{
				if (condizione(x)) return x;
				Control y = Trova(x, condizione);
				if (y != null) return y;
			}
			return null;
		}

		/// <summary>
		/// Creates the window handles of a form and its controls without CreateControl, so Load does not run.
		/// </summary>
		public static void Maniglie(Control c)
		{
			IntPtr h = c.Handle;
			foreach (Control x in c.Controls) Maniglie(x);
		}

		public static bool Premi(Form f, string testo)
		{
			Button b = (Button)Trova(f, c => c is Button && c.Text == testo);
			if (b != null) b.PerformClick();
			return b != null;
		}

		static Timer attivo;

		/// <summary>
		/// Each step gets the open forms in turn until it handles one; the steps run in order. Once they
		/// are done, a dialog that no step expects is closed, so that its test fails instead of waiting.
		/// </summary>
		public static void Rispondi(params Func<Form, bool>[] passi)
		{
			if (attivo != null) attivo.Dispose();
			int k = 0;
			attivo = new Timer { Interval = 100 };
			attivo.Tick += (s, e) =>
			{
				List<Form> aperti = new List<Form>();
				foreach (Form f in Application.OpenForms) aperti.Add(f);
				foreach (Form f in aperti)
				{
					if (!f.Visible) continue;
					if (k < passi.Length) { if (passi[k](f)) { k++; break; } }
					else if (f.Modal) f.Close();
				}
			};
			attivo.Start();
		}

		/// <summary>
		/// Answers a MessageBox with the given button and keeps its text in testo[0].
		/// </summary>
		public static Func<Form, bool> MessageBox(string pulsante, string[] testo)
		{
			return f =>
			{
				if (f.GetType().Name != "MessageBoxForm") return false;
				testo[0] = Campo<string>(f, "msgbox_text");
				return Premi(f, pulsante);
			};
		}

		/// <summary>
		/// Answers a file dialog titled titolo with the full path of a file.
		/// </summary>
		public static Func<Form, bool> File(string titolo, string pulsante, string percorso)
		{
			return f =>
			{
				if (f.Text != titolo) return false;
				Trova(f, c => c is ComboBox && c.Focused).Text = percorso;
				return Premi(f, pulsante);
			};
		}
	}
}
