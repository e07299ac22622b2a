/*
 * Tests positions against known events, the aspect angle, the main form's score totals, and the
 * results chart's mouse handling, click drawing and printing. Forms are driven through Aiuto, with
 * handlers called by reflection and dialogs answered by its timer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Astral_Lib_CSharp.Tests
{
	public class CalcolaTest
	{
		/// <summary>
		/// Observer at latitude 43, longitude 13; only dp is returned, so the cusps go unchecked.
		/// </summary>
		static double[] Pianeti(int giorno, int mese, int anno, string ora, double fuso)
		{
			double[] dp = new double[21], cp = new double[13];
			AstralUtils.CalcolaPianeti(giorno, mese, anno, AstralUtils.Aq(ora), fuso, 43, 13, ref dp, ref cp);
			return dp;
		}

		[Fact]
		public void Posizioni_come_pubblicate()
		{
			// equinozio di marzo 2000, 07:35 TU, dato come ora di Roma
			Assert.InRange(AstralUtils.calcolaAspetto(Pianeti(20, 3, 2000, "8,35", 1)[0], 0), 0, 0.1);
			// luna nuova del 6 gennaio 2000, 18:14 TU
			double[] lunaNuova = Pianeti(6, 1, 2000, "18,14", 0);
			// calcolaAspetto takes the shorter arc, so 359.9 and 0.2 are 0.3 apart, not 359.7.
			Assert.InRange(AstralUtils.calcolaAspetto(lunaNuova[0], lunaNuova[1]), 0, 0.5);
			// grande congiunzione del 21 dicembre 2020, 18:00 TU
			double[] congiunzione = Pianeti(21, 12, 2020, "18,0", 0);
			// Jupiter (dp[5]) and Saturn (dp[6]) must fall in the same one-degree window.
			Assert.InRange(congiunzione[5], 300, 301);
			Assert.InRange(congiunzione[6], 300, 301);
		}

		[Fact]
		public void L_aspetto_e_l_angolo_minore()
		{
			// 350 minus 10 gives 340, which is over 180, so the result is 360-340=20. Math.Abs
			// makes the swapped order give the same.
			Assert.Equal(20, AstralUtils.calcolaAspetto(350, 10), 9);
			Assert.Equal(20, AstralUtils.calcolaAspetto(10, 350), 9);
			Assert.Equal(180, AstralUtils.calcolaAspetto(90, 270), 9);
		}

		static int[] Totali(InputSoggetti form)
		{
			// Takes the last GraficoRisultati opened by the click, closes it and reads its
			// punteggio_tot.
			Aiuto.Clic(form, "btCalcola_Click");
			GraficoRisultati g = Application.OpenForms.OfType<GraficoRisultati>().Last();
			g.Close();
			return Aiuto.Campo<int[]>(g, "punteggio_tot");
		}

		[Fact]
		public void Calcola_da_il_massimo_nel_giorno_di_nascita()
		{
			InputSoggetti form = Aiuto.Principale();
			Aiuto.Clic(form, "comboProfili_SelectedIndexChanged");
			// Index 165 is 15 June 2007: 151 days in January to May of a non-leap year, plus 14.
			form.arraySoggetti.Add(new Soggetto("Anna", "Rossi", new DateTime(2007, 6, 15), 45.46, 9.19, "Milano", 0));
			int[] primo = Totali(form);
			Assert.Equal(165, Array.IndexOf(primo, primo.Max()));
			// A second run must give equal totals, not totals added onto the first.
			Assert.Equal(primo, Totali(form));

			// a pesi nulli resta il punto per gli aspetti: nel giorno di nascita sono più di 7
			foreach (ParametroPianeta p in form.parametri) p.peso = p.mezzo = p.quarto = p.aspetto_020 = 0;
			// punti_aspetto[5] is the sixth entry, the "Oltre 7 aspetti" column in ParametriForm.
			Assert.Equal(Aiuto.Campo<int[]>(form, "punti_aspetto")[5], Totali(form)[165]);
		}

		static GraficoRisultati Grafico(int[] punteggio)
		{
			// Two subjects with the same scores, so each day's total is expected to be 2*p[k].
			GraficoRisultati g = new GraficoRisultati(new ArrayList { punteggio, punteggio }, new DateTime(2007, 1, 1), "");
			g.Show();
			return g;
		}

		[Fact]
		public void Il_mouse_mostra_la_data_e_un_clic_scrive_data_e_totale_del_giorno()
		{
			int[] p = Enumerable.Range(0, 366).Select(i => i % 40).ToArray();
			GraficoRisultati g = Grafico(p);
			PictureBox box = Aiuto.Campo<PictureBox>(g, "picBoxGrafico");
			int k = 300;
			// x is the middle of day k's slice when the box width is split into 365.
			MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, (int)((k + 0.5) * box.Width / 365), 300, 0);
			Aiuto.Chiama(g, "picBoxGrafico_MouseMove", box, mouse);
			Assert.Equal(new DateTime(2007, 1, 1).AddDays(k).ToLongDateString(), Aiuto.Campo<ToolStripTextBox>(g, "toolStripTxtData").Text);
			Aiuto.Chiama(g, "picBoxGrafico_MouseClick", box, mouse);
			Bitmap disegno = new Bitmap(box.Width, box.Height);
			box.DrawToBitmap(disegno, new Rectangle(0, 0, box.Width, box.Height));
			g.Close();

			Bitmap atteso = new Bitmap(box.Width, box.Height);
			using (Graphics gr = Graphics.FromImage(atteso))
			{
				gr.SmoothingMode = SmoothingMode.AntiAlias;
				gr.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
				gr.Clear(Color.White);
				// For k=300, p[300]=300%40=20, so the bracket holds 40.
				string testo = new DateTime(2007, 1, 1).AddDays(k).ToLongDateString().ToUpper() + " (" + 2 * p[k] + ")";
				gr.DrawString(testo, new Font("Tahoma", 8, FontStyle.Bold), Brushes.Green, 5, 20);
			}
			// Compares only the band where the text drawn at y=20 lies.
			for (int y = 22; y < 40; y++)
				for (int x = 0; x < 300; x++)
					Assert.Equal(atteso.GetPixel(x, y).ToArgb(), disegno.GetPixel(x, y).ToArgb());
		}

		[Fact]
		public void Stampa_mette_il_grafico_sulla_pagina()
		{
			string cartella = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			Directory.CreateDirectory(cartella);
			string[] prima = Directory.GetFiles(cartella, "*.pdf");
			GraficoRisultati g = Grafico(Enumerable.Range(0, 366).Select(i => i % 40).ToArray());
			// The print dialog is confirmed with OK, and a new PDF is then expected under the user
			// profile's PDF folder.
			Aiuto.Rispondi(f => f.Text == "Print" && Aiuto.Premi(f, "OK"));
			Aiuto.Clic(g, "toolStripButton1_Click");
			g.Close();
			string testo = "";
			// Rereads PDFs not present before, for up to 60 seconds.
			for (int i = 0; i < 60 && !Regex.IsMatch(testo, @"/Subtype\s*/Image"); i++)
			{
				System.Threading.Thread.Sleep(1000);
				foreach (string pdf in Directory.GetFiles(cartella, "*.pdf").Except(prima)) testo = File.ReadAllText(pdf);
			}
			// il grafico arriva sulla pagina come immagine; senza, la pagina ha solo la riga della data
			Assert.Matches(@"/Subtype\s*/Image", testo);
		}
	}
}
