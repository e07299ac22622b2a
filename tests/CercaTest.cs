/*
 * Checks the city search on the main form. Typed text is matched, each proposed city is answered
 * Yes or No, and the latitude, longitude and time zone fields are filled from the accepted one.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Astral_Lib_CSharp.Tests
{
	public class CercaTest
	{
		static string[] Cerca(string nome, params Func<Form, bool>[] risposte)
		{
			InputSoggetti form = Aiuto.Principale();
			Aiuto.Campo<TextBox>(form, "txtBoxcitta").Text = nome;
			Aiuto.Rispondi(risposte);
			Aiuto.Clic(form, "btnCerca_Click");
			// City (trimmed), latitude, longitude and time zone as the form shows them.
			return new[] { Aiuto.Campo<TextBox>(form, "txtBoxcitta").Text.Trim(), Aiuto.Campo<TextBox>(form, "txtLatitudine").Text,
				Aiuto.Campo<TextBox>(form, "txtLongitudine").Text, Aiuto.Campo<NumericUpDown>(form, "numericFuso").Value.ToString() };
		}

		[Fact]
		public void Cerca_trova_la_citta_e_riempie_i_campi()
		{
			string[] domanda = new string[1];
			string[] campi = Cerca("napo", Aiuto.MessageBox("Yes", domanda));
			Assert.StartsWith("Napoli", domanda[0]);
			Assert.Equal(new[] { "Napoli", (40.8518).ToString(), (14.2681).ToString(), (1m).ToString() }, campi);
		}

		[Fact]
		public void Con_No_passa_alla_citta_seguente_fino_all_ultima()
		{
			string[] domanda = new string[1];
			// The first proposed city is refused, so the second question is expected to offer
			// Cagliari.
			string[] campi = Cerca("ari", Aiuto.MessageBox("No", domanda), Aiuto.MessageBox("Yes", domanda));
			Assert.StartsWith("Cagliari", domanda[0]);
			Assert.Equal("Cagliari", campi[0]);
		}

		[Fact]
		public void Una_citta_che_non_c_e_non_cambia_nulla()
		{
			// With no match and no answers queued, the fields keep their empty text and zero time
			// zone.
			Assert.Equal(new[] { "Atlantide", "", "", (0m).ToString() }, Cerca("Atlantide"));
		}
	}
}
