/*
 * Tests the subject list of InputSoggetti: creating placeholder subjects through NewDialog,
 * showing a selected subject in the detail fields, storing edits with Memorizza, rejecting bad
 * numbers, and a save-then-load round trip through a temporary file, including a file that is not
 * valid. Nuovo is the shared setup for most tests, and Nodi reads the tree's node texts for
 * comparison. Each dialog answer is set up with Aiuto.Rispondi before the click that opens the
 * dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Astral_Lib_CSharp.Tests
{
	public class SoggettiTest
	{
		/// <summary>
		/// The answer returns false for any form other than NewDialog, so it only fills in the
		/// first NumericUpDown found there with n and presses OK.
		/// </summary>
		public static InputSoggetti Nuovo(int n)
		{
			InputSoggetti form = Aiuto.Principale();
			Aiuto.Rispondi(f =>
			{
				if (!(f is NewDialog)) return false;
				((NumericUpDown)Aiuto.Trova(f, c => c is NumericUpDown)).Value = n;
				return Aiuto.Premi(f, "OK");
			});
			Aiuto.Clic(form, "btNuovo_Click");
			return form;
		}

		static string[] Nodi(InputSoggetti form)
		{
			// Only top-level nodes are read; the detail nodes below each subject are left out.
			return Aiuto.Campo<TreeView>(form, "tree_soggetti").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		[Fact]
		public void Nuovo_riempie_l_albero_e_abilita_i_pannelli()
		{
			InputSoggetti form = Nuovo(3);
			// Placeholder subjects are numbered from 0, so Nuovo(3) gives "Nome 0 Cognome 0" up to
			// "Nome 2 Cognome 2".
			Assert.Equal(new[] { "Nome 0 Cognome 0", "Nome 1 Cognome 1", "Nome 2 Cognome 2" }, Nodi(form));
			Assert.True(Aiuto.Campo<GroupBox>(form, "groupBox1").Enabled);
			Assert.True(Aiuto.Campo<Button>(form, "btCalcola").Enabled);

			// annullato il dialogo, la lista resta
			Aiuto.Rispondi(f => { if (!(f is NewDialog)) return false; f.Close(); return true; });
			Aiuto.Clic(form, "btNuovo_Click");
			Assert.Equal(3, Nodi(form).Length);
		}

		[Fact]
		public void Selezione_mostra_il_soggetto_e_Memorizza_lo_aggiorna()
		{
			InputSoggetti form = Nuovo(2);
			TreeView tree = Aiuto.Campo<TreeView>(form, "tree_soggetti");
			// The handler is called directly with node 1, and the default city of a placeholder
			// subject is "Napoli".
			Aiuto.Chiama(form, "tree_soggetti_AfterSelect", tree, new TreeViewEventArgs(tree.Nodes[1]));
			TextBox nome = Aiuto.Campo<TextBox>(form, "txtNome");
			Assert.Equal("Nome 1", nome.Text);
			Assert.Equal("Napoli", Aiuto.Campo<TextBox>(form, "txtBoxcitta").Text);

			nome.Text = "Mario";
			// The number is formatted with the current culture, so the text matches what the form
			// reads back.
			Aiuto.Campo<TextBox>(form, "txtLatitudine").Text = (41.9).ToString();
			Aiuto.Campo<NumericUpDown>(form, "numericFuso").Value = 2;
			Aiuto.Clic(form, "btMemorizza_Click");

			Soggetto s = (Soggetto)form.arraySoggetti[1];
			Assert.Equal("Mario", s.nome);
			Assert.Equal(41.9, s.latitudine);
			Assert.Equal(2, s.fuso);
			// The node text is built again from the new first name and the unchanged surname.
			Assert.Equal("Mario Cognome 1", tree.Nodes[1].Text);
			Assert.Equal("Nome 0", ((Soggetto)form.arraySoggetti[0]).nome);
		}

		[Fact]
		public void Memorizza_da_un_dettaglio_e_con_numeri_non_validi()
		{
			InputSoggetti form = Nuovo(2);
			TreeView tree = Aiuto.Campo<TreeView>(form, "tree_soggetti");
			// A child node is selected here, yet subject 1 is still loaded, so a detail node
			// points to its parent subject.
			Aiuto.Chiama(form, "tree_soggetti_AfterSelect", tree, new TreeViewEventArgs(tree.Nodes[1].Nodes[0]));
			TextBox nome = Aiuto.Campo<TextBox>(form, "txtNome");
			Assert.Equal("Nome 1", nome.Text);
			nome.Text = "Mario";
			Aiuto.Clic(form, "btMemorizza_Click");
			Assert.Equal("Mario Cognome 1", tree.Nodes[1].Text);
			Assert.Equal("Nome 0", ((Soggetto)form.arraySoggetti[0]).nome);

			Aiuto.Campo<TextBox>(form, "txtCognome").Text = "Verdi";
			// "nord" is not a number, so the whole store is refused and the surname "Verdi" is not
			// saved either.
			Aiuto.Campo<TextBox>(form, "txtLatitudine").Text = "nord";
			string[] testo = new string[1];
			Aiuto.Rispondi(Aiuto.MessageBox("OK", testo));
			Aiuto.Clic(form, "btMemorizza_Click");
			Assert.Equal("Latitudine o longitudine non valida", testo[0]);
			Assert.Equal("Mario Cognome 1", tree.Nodes[1].Text);
			Assert.Equal("Cognome 1", ((Soggetto)form.arraySoggetti[1]).cognome);
		}

		[Fact]
		public void Salva_e_Carica_riportano_soggetti_titolo_anno_e_profilo()
		{
			InputSoggetti form = Nuovo(2);
			((Soggetto)form.arraySoggetti[1]).citta = "Roma";
			Aiuto.Campo<TextBox>(form, "txtTitolo").Text = "Prova";
			Aiuto.Campo<NumericUpDown>(form, "numericAnno").Value = 2010;
			Aiuto.Campo<ComboBox>(form, "comboProfili").Text = "Profilo_2.dat";
			// A unique name keeps test runs from sharing a file.
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
			Aiuto.Rispondi(Aiuto.File("Save As", "Save", file));
			Aiuto.Clic(form, "btSalva_Click");

			InputSoggetti letto = Aiuto.Principale();
			Aiuto.Rispondi(Aiuto.File("Open", "Open", file));
			Aiuto.Clic(letto, "btCarica_Click");
			Assert.Equal(Nodi(form), Nodi(letto));
			Assert.Equal("Roma", ((Soggetto)letto.arraySoggetti[1]).citta);
			Assert.Equal("Prova", Aiuto.Campo<TextBox>(letto, "txtTitolo").Text);
			Assert.Equal(2010, Aiuto.Campo<NumericUpDown>(letto, "numericAnno").Value);
			Assert.Equal("Profilo_2.dat", Aiuto.Campo<ComboBox>(letto, "comboProfili").Text);
			Assert.Equal(form.parametri[0].tolleranza, letto.parametri[0].tolleranza);
		}

		[Fact]
		public void Carica_di_un_file_non_valido_lo_dice_e_lascia_tutto_com_era()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "non sono soggetti");
			// Runs on an empty form and on a form with two subjects, to show that neither state is
			// changed.
			foreach (InputSoggetti form in new[] { Aiuto.Principale(), Nuovo(2) })
			{
				int soggetti = form.arraySoggetti.Count;
				bool abilitato = Aiuto.Campo<GroupBox>(form, "groupBox1").Enabled;
				string[] testo = new string[1];
				// Two answers are queued: the file chosen in the Open dialog, then the OK for the
				// error message, which is captured in testo[0].
				Aiuto.Rispondi(Aiuto.File("Open", "Open", file), Aiuto.MessageBox("OK", testo));
				Aiuto.Clic(form, "btCarica_Click");
				Assert.StartsWith("File dei soggetti non valido", testo[0]);
				Assert.Equal(soggetti, form.arraySoggetti.Count);
				Assert.Equal(abilitato, Aiuto.Campo<GroupBox>(form, "groupBox1").Enabled);
			}
		}
	}
}
