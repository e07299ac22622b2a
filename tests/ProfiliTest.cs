/*
 * Tests that the chosen profile sets the scoring values in InputSoggetti: picking a profile by the
 * combo text, editing values in ParametriForm and seeing them reach form.parametri and the private
 * punti_aspetto array, and rejecting a blank title. Each test builds a new form with
 * Aiuto.Principale and reaches private controls and handlers by name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace Astral_Lib_CSharp.Tests
{
	public class ProfiliTest
	{
		[Fact]
		public void Il_profilo_scelto_da_i_parametri_del_punteggio()
		{
			InputSoggetti form = Aiuto.Principale();
			ComboBox profili = Aiuto.Campo<ComboBox>(form, "comboProfili");
			// Setting the text alone is enough for the values to change, since no handler is
			// called before the asserts.
			profili.Text = "Profilo_1.dat";
			Assert.Equal(11, form.parametri.Length);
			Assert.Equal(10, form.parametri[0].tolleranza);
			Assert.Equal(10, Aiuto.Campo<int[]>(form, "punti_aspetto")[0]);
			// Switching profile replaces the earlier values, so peso becomes 5 and
			// punti_aspetto[0] becomes 25.
			profili.Text = "Profilo_5.dat";
			Assert.Equal(5, form.parametri[0].peso);
			Assert.Equal(25, Aiuto.Campo<int[]>(form, "punti_aspetto")[0]);
		}

		[Fact]
		public void Le_modifiche_in_ParametriForm_arrivano_ai_parametri()
		{
			InputSoggetti form = Aiuto.Principale();
			Aiuto.Clic(form, "comboProfili_SelectedIndexChanged");
			Aiuto.Rispondi(f =>
			{
				if (!(f is ParametriForm)) return false;
				// Row 1, column 1 maps to parametri[1].tolleranza, and row 0, column 4 maps to
				// punti_aspetto[4], as the asserts below check.
				Aiuto.Campo<DataGridView>(f, "gridParametri").Rows[1].Cells[1].Value = "7.5";
				Aiuto.Campo<DataGridView>(f, "gridPunti").Rows[0].Cells[4].Value = "99";
				return Aiuto.Premi(f, "OK");
			});
			Aiuto.Clic(form, "btProfilo_Click");
			Assert.Equal(7.5, form.parametri[1].tolleranza);
			Assert.Equal(99, Aiuto.Campo<int[]>(form, "punti_aspetto")[4]);
			// The peso of row 1 stays 4, so only the edited cell changes.
			Assert.Equal(4, form.parametri[1].peso);
		}

		[Fact]
		public void Un_titolo_vuoto_e_rifiutato()
		{
			InputSoggetti form = Aiuto.Principale();
			// The title holds only whitespace, and this still counts as empty.
			Aiuto.Campo<TextBox>(form, "txtTitolo").Text = "  ";
			string[] testo = new string[1];
			Aiuto.Rispondi(Aiuto.MessageBox("OK", testo));
			CancelEventArgs e = new CancelEventArgs();
			Aiuto.Chiama(form, "txtTitolo_Validating", null, e);
			Assert.True(e.Cancel);
			Assert.Equal("Inserire un titolo", testo[0]);
		}
	}
}
