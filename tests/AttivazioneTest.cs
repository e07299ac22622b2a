/*
 * Checks that the activation dialog accepts no code, and that the main form, once activation
 * fails, shows a message and is disposed.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Astral_Lib_CSharp.Tests
{
	public class AttivazioneTest
	{
		static Func<Form, bool> Codice(string codice)
		{
			return f =>
			{
				if (!(f is FormAttivazione)) return false;
				Aiuto.Trova(f, c => c is TextBox).Text = codice;
				return Aiuto.Premi(f, "OK");
			};
		}

		[Fact]
		public void Nessun_codice_attiva()
		{
			foreach (string codice in new[] { "", "1234-5678-ABCD" })
			{
				FormAttivazione fa = new FormAttivazione();
				Aiuto.Rispondi(Codice(codice));
				// ShowDialog blocks while Rispondi's timer fills the text box and presses OK.
				fa.ShowDialog();
				Assert.False(fa.activated);
			}
		}

		[Fact]
		public void Senza_attivazione_il_programma_si_chiude()
		{
			InputSoggetti form = Aiuto.Principale();
			string[] testo = new string[1];
			Aiuto.Rispondi(Codice("1234-5678-ABCD"), Aiuto.MessageBox("OK", testo));
			form.Show();
			// DoEvents lets the queued dialogs and the closing run before the asserts.
			Application.DoEvents();
			Assert.StartsWith("Il software non è stato attivato", testo[0]);
			Assert.True(form.IsDisposed);
		}
	}
}
