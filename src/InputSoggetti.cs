/*
 * Keeps a list of Soggetto objects, shows them as a two-level tree and edits them through bound
 * fields. Nuovo or Carica fill arraySoggetti, and fillMyTreeView rebuilds the tree from it.
 * Selecting a node binds the fields to that subject, and Memorizza writes them back to both the
 * node texts and the object. Salva and Carica round-trip the list, with its title, year and
 * profile, through an XmlSerializer of SoggettiXML. Calcola computes each subject, then
 * calcolaPunteggio scores every day of the chosen year against parametri and punti_aspetto, which
 * the profile combo replaces from a file, and shows the result in GraficoRisultati.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using Astral_Lib_CSharp;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Form principale del pogramma.
	/// </summary>
	public class InputSoggetti : System.Windows.Forms.Form
	{
		
		#region dichiarazioni rotore
		/// <summary>
		/// Parametri dei pianeti.
		/// </summary>
		public ParametroPianeta[] parametri=new ParametroPianeta[13];
	
		/// <summary>
		/// Root node of the subject last selected; Memorizza writes to its texts and to the
		/// Soggetto in its Tag.
		/// </summary>
		private System.Windows.Forms.TreeNode selectedNode;
		/// <summary>
		/// Number of placeholder subjects; it starts at 10 and is overwritten by the Nuovo dialog
		/// before it is used.
		/// </summary>
		private static int N=10;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView tree_soggetti;
		private System.Windows.Forms.Button btNuovo;
		private System.Windows.Forms.TextBox txtNome;
		private System.Windows.Forms.TextBox txtCognome;
		private System.Windows.Forms.TextBox txtLatitudine;
		private System.Windows.Forms.TextBox txtLongitudine;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DateTimePicker dateTimeDataNascita;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btMemorizza;
		private System.Windows.Forms.Button btSalva;
		private System.Windows.Forms.Button btCarica;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtBoxcitta;
		private System.Windows.Forms.Button btnCerca;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btCalcola;
		private System.Windows.Forms.ComboBox comboProfili;
		private System.Windows.Forms.Button btProfilo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtTitolo;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.NumericUpDown numericAnno;
		private System.Windows.Forms.NumericUpDown numericFuso;

		/// <summary>
		/// Bonus points by the number of aspects found on one day: index 0 is for 3 aspects, up to
		/// index 4 for 7, and index 5 is for more than 7.
		/// </summary>
		private int[] punti_aspetto={20,26,35,40,45,50};
		/// <summary>
		/// Il contenitore dei soggetti.
		/// </summary>
		public ArrayList arraySoggetti=new ArrayList();
		#endregion
	
		#region Costruttori e Distruttori
		/// <summary>
		/// Costruttore.
		/// </summary>
		public InputSoggetti()
		{

			InitializeComponent();
			// Only indices 0 to 10 are filled; 11 and 12 stay null, and scoring reads entries 0 to
			// 9 alone.
			parametri[0]=new ParametroPianeta(0, 0);
			parametri[1]=new ParametroPianeta(0, 0);
			parametri[2]=new ParametroPianeta(0, 0);
			parametri[3]=new ParametroPianeta(0, 0);

			parametri[4]=new ParametroPianeta(2, 2);
			parametri[5]=new ParametroPianeta(2, 2);
			parametri[6]=new ParametroPianeta(2, 2);

			parametri[7]=new ParametroPianeta(6,1);
			parametri[8]=new ParametroPianeta(6,1);
			parametri[9]=new ParametroPianeta(6,1);
			parametri[10]=new ParametroPianeta(6,1);
			

		}
		#endregion

#region procedure guidato dall'interfaccia
		/// <summary>
		/// Rebuilds the tree from scratch: one bold root per subject, tagged with its Soggetto,
		/// holding five detail children. Roots are added in list order after Clear, so
		/// arraySoggetti.IndexOf(s) finds the root that was just added. BeginUpdate and EndUpdate
		/// stop the tree from redrawing for each node.
		/// </summary>
		private void fillMyTreeView()
		{
			tree_soggetti.BeginUpdate();
			tree_soggetti.Nodes.Clear();
			System.Windows.Forms.TreeNode newNode;
			foreach(Soggetto s in arraySoggetti)
			{
				newNode=new TreeNode("Soggetto");
				newNode.NodeFont=new Font("Tahoma",8,FontStyle.Bold);
				// AfterSelect tests the Name "soggetto" to tell roots from detail nodes; the child
				// Names are the keys Memorizza looks up.
				newNode.Name="soggetto";
				newNode.Tag=s;
				newNode.Text=s.nome+" "+s.cognome;
				tree_soggetti.Nodes.Add(newNode);
			
				newNode=new TreeNode("Data nascita");
				newNode.NodeFont=new Font("Tahoma",8,FontStyle.Regular);
				newNode.Name="data";
				newNode.Text="Nato il "+s.data.ToShortDateString();
				tree_soggetti.Nodes[arraySoggetti.IndexOf(s)].Nodes.Add(newNode);

				newNode=new TreeNode("Latitudine");
				newNode.NodeFont=new Font("Tahoma",8,FontStyle.Regular);
				newNode.Name="latitudine";
				newNode.Text="Latitudine : "+s.latitudine.ToString();
				tree_soggetti.Nodes[arraySoggetti.IndexOf(s)].Nodes.Add(newNode);

				newNode=new TreeNode("Longitudine");
				newNode.NodeFont=new Font("Tahoma",8,FontStyle.Regular);
				newNode.Name="Longitudine";
				newNode.Text="Longitudine : "+s.longitudine.ToString();
				tree_soggetti.Nodes[arraySoggetti.IndexOf(s)].Nodes.Add(newNode);

				newNode=new TreeNode("Città");
				newNode.NodeFont=new Font("Tahoma",8,FontStyle.Regular);
				newNode.Name="Citta";
				newNode.Text="Nato a "+s.citta;
				tree_soggetti.Nodes[arraySoggetti.IndexOf(s)].Nodes.Add(newNode);

				newNode=new TreeNode("Fuso Orario");
				newNode.NodeFont=new Font("Tahoma",8,FontStyle.Regular);
				newNode.Name="Fuso";
				newNode.Text=System.Convert.ToString(s.fuso);
				tree_soggetti.Nodes[arraySoggetti.IndexOf(s)].Nodes.Add(newNode);

			}
			tree_soggetti.EndUpdate();

		}
		
		private void btNuovo_Click(object sender, System.EventArgs e)
		{
			NewDialog nd=new NewDialog();
			// Unless the dialog is confirmed the current list stays; else it is replaced with N
			// placeholder subjects.
			if(nd.ShowDialog()!=DialogResult.OK){return;}
			N=nd.numeroSoggetti;
			arraySoggetti=new ArrayList();
			
			// reperisco il numero N di soggetti da passare dal dialogo inoltre 
			for(int j=0;j<N;j++)
			{
				// Placeholders get today's date, coordinates 43.0 and 13.0, city Napoli and fuso
				// 1.
				arraySoggetti.Add(new Soggetto("Nome "+j,"Cognome "+j,DateTime.Today,43.0,13.0,"Napoli",1));
			}

			fillMyTreeView();

			// These controls start disabled in the designer and are enabled only once a list
			// exists.
			tree_soggetti.Enabled=true;
			groupBox2.Enabled=true;
			groupBox1.Enabled=true;
			btCalcola.Enabled=true;
			btSalva.Enabled=true;
			tree_soggetti.Select();

		}

		private void tree_soggetti_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// se il nodo è soggetto visualizzo i dati in modalità interattiva con databinding
			// altrimenti in fase di repicement i dati non vengono mantenuti
			// se il nodo non è soggetto allora devo leggere  i dati dal padre con parent
			if (e.Node.Name=="soggetto")
				{
				selectedNode=e.Node;
				Soggetto s=(Soggetto)e.Node.Tag;
				
	
				// Each Binding ties a control property to a Soggetto member; Clear comes first so
				// that a control keeps no binding to the previously selected subject.
				Binding b=new Binding("Text",s,"nome");
				txtNome.DataBindings.Clear();
				txtNome.DataBindings.Add(b);
				
				Binding c=new Binding("Text",s,"cognome");
				txtCognome.DataBindings.Clear();
				txtCognome.DataBindings.Add(c);

			
				Binding d=new Binding("Value",s,"data");
				dateTimeDataNascita.DataBindings.Clear();
				dateTimeDataNascita.DataBindings.Add(d);

				Binding e1=new Binding("Text",s,"latitudine");
				txtLatitudine.DataBindings.Clear();
				txtLatitudine.DataBindings.Add(e1);


				Binding f=new Binding("Text",s,"longitudine");
				txtLongitudine.DataBindings.Clear();
				txtLongitudine.DataBindings.Add(f);

				Binding g=new Binding("Text",s,"citta");
				txtBoxcitta.DataBindings.Clear();
				txtBoxcitta.DataBindings.Add(g);

				Binding h=new Binding("Text",s,"fuso");
				numericFuso.DataBindings.Clear();
				numericFuso.DataBindings.Add(h);
				// necessario affinché non si spacchi il binging tra treenode e form
				b.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
				b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
				b.WriteValue();
				}
			else
			{

				// For a detail node its parent subject is shown and kept, so Memorizza always works on
				// the Soggetto whose data the fields show.
				tree_soggetti_AfterSelect(sender,new TreeViewEventArgs(e.Node.Parent));
			}

		}

		
		private void btMemorizza_Click(object sender, System.EventArgs e)
		{
			// The numbers are parsed first, so a non-numeric latitude or longitude changes nothing.
			double latitudine,longitudine;
			if(!Double.TryParse(txtLatitudine.Text,out latitudine)||!Double.TryParse(txtLongitudine.Text,out longitudine))
			{
				MessageBox.Show("Latitudine o longitudine non valida");
				return;
			}
			// necessario per mantenere il beniding ai TreeNode con i controlli sulla form
			txtNome.DataBindings["Text"].WriteValue();
			
			// selectedNode is set only in tree_soggetti_AfterSelect, so a node must have been
			// selected first.
			selectedNode.Text=txtNome.Text+" "+txtCognome.Text;
			// The child keys looked up here are the Names given in fillMyTreeView.
			selectedNode.Nodes["data"].Text="Data di nascita : "+dateTimeDataNascita.Value.ToShortDateString();
			selectedNode.Nodes["latitudine"].Text="latitudine : "+txtLatitudine.Text;
			selectedNode.Nodes["longitudine"].Text="longitudine "+txtLongitudine.Text;
			selectedNode.Nodes["citta"].Text="Citta : "+txtBoxcitta.Text;
			selectedNode.Nodes["fuso"].Text="Fuso : "+Convert.ToString(numericFuso.Value);
			// Tag holds the same Soggetto object that sits in arraySoggetti, so these assignments
			// change the list entry that Salva and Calcola read.
			Soggetto s=(Soggetto)selectedNode.Tag;

			s.nome=txtNome.Text;
			s.cognome=txtCognome.Text;
			s.data=dateTimeDataNascita.Value;
			s.latitudine=latitudine;
			s.longitudine=longitudine;
			s.citta=txtBoxcitta.Text;
			s.fuso=Convert.ToDouble(numericFuso.Value);
			
		}
		
		


		private void btSalva_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog1=new SaveFileDialog();
			saveFileDialog1.Filter="Soggetti (*.txt)|*.txt|Tutti i files (*.*)|*.*";
			if(saveFileDialog1.ShowDialog()==DialogResult.OK)
			{
				// The year range written is numericAnno and the year after it, the same pair that
				// calcolaPunteggio receives; both fit in Int16 within the control's 1800..2500
				// range.
				SoggettiXML sxml=new SoggettiXML(arraySoggetti,txtTitolo.Text,Convert.ToInt16(numericAnno.Value),Convert.ToInt16(numericAnno.Value+1),comboProfili.Text);
				XmlSerializer serXML=new XmlSerializer(typeof(SoggettiXML));
				TextWriter w=new StreamWriter(saveFileDialog1.FileName);
				serXML.Serialize(w,sxml);
				w.Close();
			}


		}

		private void btCarica_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1=new OpenFileDialog();
			openFileDialog1.Filter="Soggetti (*.txt)|*.txt|Tutti i files (*.*)|*.*";
			if (openFileDialog1.ShowDialog()==DialogResult.OK)
			{
				SoggettiXML lxml=null;
				// The list is replaced and the controls below are enabled only when the file is
				// valid; an invalid file leaves everything as it was.
				
				XmlSerializer ser=new XmlSerializer(typeof(SoggettiXML));
				// The file is opened before the try, so only an InvalidOperationException from
				// Deserialize is caught and reported; lxml then stays null.
				FileStream reader=new FileStream(openFileDialog1.FileName,FileMode.Open);
				try
				{
				  lxml=(SoggettiXML)ser.Deserialize(reader);
				}
				catch(InvalidOperationException ex)
				{
				  MessageBox.Show("File dei soggetti non valido :"+ex.Message);
				}
				reader.Close();
				
				if (lxml!=null)
				{
					// Clear empties the existing ArrayList instance rather than creating a new
					// one.
					arraySoggetti.Clear();
					foreach(SoggettoXML soggetto in lxml.soggetti)
					{
						// A null citta is replaced with an empty string before the Soggetto is
						// built.
						if(soggetto.citta==null){soggetto.citta="";}
						arraySoggetti.Add(new Soggetto(soggetto.nome,soggetto.cognome,soggetto.data,soggetto.latitudine,soggetto.longitudine,soggetto.citta,soggetto.fuso));
					}
					fillMyTreeView();
					txtTitolo.Text=lxml.titolo;
					// A daAnno of 0 falls back to 2007, the designer's default year; any other
					// value must lie in 1800..2500, or setting Value throws.
					if(lxml.daAnno==0){numericAnno.Value=2007;}
					else{numericAnno.Value=lxml.daAnno;}
					
					
					comboProfili.Text=lxml.profilo;
					
					// abilitazioni
					tree_soggetti.Enabled=true;
					groupBox2.Enabled=true;
					groupBox1.Enabled=true;
					btSalva.Enabled=true;
					btCalcola.Enabled=true;
					tree_soggetti.Select();
				}

			}
		}

		private void dateTimeDataNascita_ValueChanged(object sender, System.EventArgs e)
		{
		}
		#endregion		
		/// <summary>
		/// Procedura di ricerca delle citt&agrave;
		/// </summary>
		private void btnCerca_Click(object sender, System.EventArgs e)
		{
			// Records are fixed at 54 bytes: 30 name bytes, then three doubles read in the order
			// fuso, longitudine, latitudine. fs.Length/54 is integer division, so a trailing
			// partial record is never read.
			FileStream fs=new FileStream("Database/daticitt.crt",FileMode.Open,FileAccess.Read);
			BinaryReader br=new BinaryReader(fs);
			byte[] bytes=new byte[54];
			string key="";
			string risultato="";
			double  fuso ,longitudine, latitudine;
			// Matching is a case-insensitive substring test; an empty key matches every record,
			// since IndexOf of an empty string returns 0.
			key=txtBoxcitta.Text.Trim().ToLower();
			int i=0;
			while(i<(fs.Length/54))
			{
				bytes=br.ReadBytes(30);

				risultato="";
				for(int j=0;j<30;j++)
				{
					// Each of the 30 bytes is mapped to one character by 255-b+32, so the name is
					// always 30 characters long, padding included.
					risultato=risultato+(Convert.ToChar(255-bytes[j]+32));
				}
				fuso=br.ReadDouble();
				longitudine=br.ReadDouble();
				latitudine=br.ReadDouble();
			
				if(risultato.ToLower().IndexOf(key)!=-1)
				{
					// Each match fills the fields before asking; Yes stops the scan and No goes
					// on, so the fields keep the last match shown.
					txtBoxcitta.Text=risultato;
					txtLatitudine.Text=System.Convert.ToString(latitudine);
					txtLongitudine.Text=System.Convert.ToString(longitudine);
					numericFuso.Value=System.Convert.ToDecimal(fuso);
					if(MessageBox.Show(String.Format("{0} (LAT. {1:#0.00} LONG. {2:#0.00})",risultato,latitudine,longitudine),"Città trovata",MessageBoxButtons.YesNo)==DialogResult.Yes){break;}
				}
				i++;
			}
			fs.Close();
			br.Close();
		}

		/// <summary>
		/// Calcola le posizioni dei soggetti e i loro punteggi.
		/// </summary>
		private void btCalcola_Click(object sender, System.EventArgs e)
		{
			foreach(Soggetto sog in arraySoggetti)
			{
				// Each subject's own calculation runs before scoring, which reads its
				// planetpos_casapos.
				sog.calcolaSoggetto();

			}
			calcolaPunteggio(arraySoggetti,Convert.ToInt16(numericAnno.Value),Convert.ToInt16(numericAnno.Value+1));
		}

		
		private void btProfilo_Click(object sender, System.EventArgs e)
		{
		
			// The dialog receives the current arrays; the button is hidden in the designer.
			ParametriForm pf=new ParametriForm(parametri,punti_aspetto);
			pf.ShowDialog();
		}
		/// <summary>
		/// Calcola i punteggi dei soggetti.
		/// </summary>
		/// <param name="arraySoggetti">Array dei soggetti</param>
		/// <param name="annoDa">Anno da</param>
		/// <param name="annoA">Anno a</param>
		private void calcolaPunteggio(ArrayList arraySoggetti,int annoDa,int annoA)
		{
			ArrayList arrayGiorno=new ArrayList();
			int aspettiTrovati=0;
			DateTime d1;
			DateTime d2,dataCalcolo;
			int indice1=0;
			// conto di quanti giorni è composta la stringa
			int numeroGiorni;
			// $internarray e' un array che conterrà i dati delle posizioni e delle aspettative dei pianeti per ogni soggetto
			int daGiorno,daMese,daAnno,daOra,daMinuti;
			// dp holds 21 values and cp 13, so each day's row has 35 slots: dp in 0..20, cp in
			// 21..33, and slot 34 left at 0.
			double[] dp=new double[21];
			double[] cp=new double[13];
			double[] stringa=new double[cp.Length+dp.Length+1];

			dataCalcolo=d1 =new DateTime(annoDa,1,1,0,0,0);
			d2 = new DateTime(annoA,1,1,0,0,0);
			TimeSpan ts = d2-d1;
			// Counts the days from 1 January annoDa to 1 January annoA; with annoA = annoDa+1 that
			// is 365, or 366 in a leap year.
			numeroGiorni=ts.Days;
			// parametri del ciclo 1
			
			// assegno i dati di partenza all' inizio del calendario
			daGiorno=d1.Day;
			daMese=d1.Month;
			daAnno=d1.Year;
			daOra=d1.Hour;
			daMinuti=d1.Minute;
			// Hour and minute come from d1, so both are 0 for every day; latitude and longitude
			// are fixed at 43.13 and 13.
			double daFuso=AstralUtils.Aq(daOra+","+daMinuti);
			double daLat=43.13;
			double daLong=13;
			for(int j=0;j<numeroGiorni;j++)
			{
				indice1=0;
				// The date advances after the calculation, so the first day computed is 1 January
				// of annoDa and the last is 31 December.
				daGiorno=dataCalcolo.Day;
				daMese=dataCalcolo.Month;
				daAnno=dataCalcolo.Year;
				AstralUtils.CalcolaPianeti(daGiorno,daMese,daAnno,daFuso,daMinuti,daLat,daLong,ref dp,ref cp);
				dataCalcolo=dataCalcolo.AddDays(1);
				// il calcolo e' stato fatto
				stringa=new double[cp.Length+dp.Length+1];
				
				foreach(double d in dp)
				{
					stringa[indice1++]=d;
				}
				foreach(double c in cp)
				{
					stringa[indice1++]=c;
				}
				// A new stringa is built for each day, so every arrayGiorno entry is its own
				// array, even though dp and cp are reused across calls.
				arrayGiorno.Add(stringa);
			}
		


			// assegno il nesimo oggetto soggetto a un altro oggetto per elaborazione
			// qui e' l' array conterrà i risultati di confronto tra pianeti
			double diff=0;
			double[] aspetti={0,45,60,90,120,135,180};
			double[,] internArray=new double[34,34];
			// $arrayRisultati conterra i risultati in forma costante
			ArrayList arrayRisultati=new ArrayList();
			foreach(Soggetto os in arraySoggetti)
			{
				
				for(int i=0;i<arrayGiorno.Count;i++)
				{
					// elaboro pianeti per pianeti il risultato
					//per ogni pianeta
					stringa=(double[])arrayGiorno[i];
					aspettiTrovati=0;
					// base 3 il primo pianeta soltanto delle 34
					// base2 il secondo pianeta soltanto delle 34
					// qui calcolo le combinazioni tra pianeti
					internArray=new double[34,34];
					// Each of the subject's 34 positions is compared with each slot of the day's
					// row through calcolaAspetto, though only the first 10 rows and columns are
					// scored below.
					for(int base3=0;base3<34;base3++)
					{
						for(int base2=0;base2<34;base2++)
						{
							internArray[base3,base2]=AstralUtils.calcolaAspetto(os.planetpos_casapos[base3],stringa[base2]);
						}
					}
					// qui valuto il risultato di ogni combinazione
					
					for(int qp=0;qp<10;qp++)
					{
						// supp starts at qp, so 55 pairs are checked per day, and the tolerance
						// and weights come from parametri[supp].
						for(int supp=qp;supp<10;supp++)
						{
							foreach(double aspetto in aspetti)
							{
								// For example, with tolleranza 6 and diff 1 the pair gains peso,
								// mezzo (1<=3) and quarto (1<=1.5), but not aspetto_020.
								diff=Math.Abs(internArray[qp,supp]-aspetto);
								if(diff<=parametri[supp].tolleranza)
								{
									aspettiTrovati++;
									// punteggio is indexed by day, so its length must reach
									// numeroGiorni.
									os.punteggio[i]+=parametri[supp].peso;
									if(diff<=parametri[supp].tolleranza/2){os.punteggio[i]+=parametri[supp].mezzo;}
									if(diff<=parametri[supp].tolleranza/4){os.punteggio[i]+=parametri[supp].quarto;}
									
									if(diff<=0.2){os.punteggio[i]+=parametri[supp].aspetto_020;break;}
									// Only the first aspect in the list that falls within
									// tolerance counts for a pair; both breaks leave the aspect
									// loop.
									break;
								}
							}
										
						}
									
					}
					//per poter confrontare meglio il risultato ho deciso di dare un punto per ogni aspetto
					switch (aspettiTrovati)
					{case 3:
						 os.punteggio[i]+=punti_aspetto[0];
						break;
						case 4:
						os.punteggio[i]+=punti_aspetto[1];
						break;
						case 5:
						os.punteggio[i]+=punti_aspetto[2];
						break;
						case 6:
						os.punteggio[i]+=punti_aspetto[3];
						break;
						case 7:
						os.punteggio[i]+=punti_aspetto[4];
						break;
					}
					if(aspettiTrovati>7){os.punteggio[i]+=punti_aspetto[5];}


				}
				// qui metto i dati elaborati nell' array dei risultati
				arrayRisultati.Add(os.punteggio);
				
			}
			// questa volta l' array e' un array multidimensionale associativo con indice gli elementi dell' arraySoggetti
			// che si possono ricercare per nome di soggetto.
			GraficoRisultati g=new GraficoRisultati(arrayRisultati,d1,this.txtTitolo.Text);
			g.Show();
		}

		private void comboProfili_ValueMemberChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboProfili_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboProfili_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			if (comboProfili.SelectedItem==null){comboProfili.Text="Profilo_4.dat";}
			string path=comboProfili.SelectedItem.ToString();

			// Profile files are looked up next to the executable, not in the current directory.
			path=Path.GetDirectoryName(Application.ExecutablePath)+"\\"+path;
		
			XmlSerializer ser=new XmlSerializer(typeof(ParamXML));
			using (FileStream fs=new FileStream(path,FileMode.Open))
			{ 
				ParamXML paramxml=(ParamXML) ser.Deserialize(fs);
				fs.Close();
				// The profile replaces both arrays as a whole; scoring reads parametri[0..9] and
				// punti_aspetto[0..5], so the file must supply at least that many entries.
				parametri=paramxml.parametri;
				// The deserialized arrays replace the fields, so later calculations and the
				// parameter dialog see the new profile.
				punti_aspetto=paramxml.punti;
			}
			
			
		}

		private void txtTitolo_Validated(object sender, System.EventArgs e)
		{
		
		}

		private void txtTitolo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancel keeps focus in the title box until it holds non-blank text.
			if (System.String.IsNullOrEmpty(txtTitolo.Text.Trim()))
            {   
				MessageBox.Show("Inserire un titolo");
                e.Cancel = true;
            }
		}

		
		private void InputSoggetti_Load(object sender, System.EventArgs e)
		{


				FormAttivazione fa=new FormAttivazione();
				fa.ShowDialog();
				// If the activation dialog does not report activated, the form closes straight
				// after loading.
				if(!fa.activated)
				{
					MessageBox.Show("Il software non è stato attivato. Contattare il fornitore dell' applicazione");
					Close();
				}	
			
			// Setting Text on the DropDownList combo selects the matching item, which raises
			// SelectedIndexChanged and loads that profile into parametri and punti_aspetto.
			comboProfili.Text="Profilo_4.dat";

		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the ImageList; it is disposed only on an explicit Dispose, not from
			// the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the controls with the tree, both group boxes, Salva and Calcola disabled, lists
		/// five profile files in the combo, limits the year to 1800..2500 (default 2007) and the
		/// time zone to -12..12 with two decimals, and wires every event handler above.
		/// </summary>
		private void InitializeComponent()
		{
			
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSoggetti));
			this.tree_soggetti = new System.Windows.Forms.TreeView();
			this.btNuovo = new System.Windows.Forms.Button();
			this.txtNome = new System.Windows.Forms.TextBox();
			this.txtCognome = new System.Windows.Forms.TextBox();
			this.txtLatitudine = new System.Windows.Forms.TextBox();
			this.txtLongitudine = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dateTimeDataNascita = new System.Windows.Forms.DateTimePicker();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btnCerca = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.txtBoxcitta = new System.Windows.Forms.TextBox();
			this.btMemorizza = new System.Windows.Forms.Button();
			this.btSalva = new System.Windows.Forms.Button();
			this.btCarica = new System.Windows.Forms.Button();
			this.btCalcola = new System.Windows.Forms.Button();
			this.comboProfili = new System.Windows.Forms.ComboBox();
			this.btProfilo = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtTitolo = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.numericAnno = new System.Windows.Forms.NumericUpDown();
			this.numericFuso = new System.Windows.Forms.NumericUpDown();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericAnno)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericFuso)).BeginInit();
			this.SuspendLayout();
			// 
			// tree_soggetti
			// 
			this.tree_soggetti.Enabled = false;
			this.tree_soggetti.FullRowSelect = true;
			this.tree_soggetti.HideSelection = false;
			this.tree_soggetti.ImageIndex = 1;
			this.tree_soggetti.ImageList = this.imageList1;
			this.tree_soggetti.LineColor = System.Drawing.Color.DimGray;
			this.tree_soggetti.Location = new System.Drawing.Point(12, 12);
			this.tree_soggetti.Name = "tree_soggetti";
			this.tree_soggetti.SelectedImageIndex = 0;
			this.tree_soggetti.Size = new System.Drawing.Size(296, 497);
			this.tree_soggetti.TabIndex = 0;
			this.tree_soggetti.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_soggetti_AfterSelect);
			// 
			// btNuovo
			// 
			this.btNuovo.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btNuovo.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.btNuovo.Location = new System.Drawing.Point(304, 6);
			this.btNuovo.Name = "btNuovo";
			this.btNuovo.Size = new System.Drawing.Size(85, 28);
			this.btNuovo.TabIndex = 1;
			this.btNuovo.Text = "Nuovo...";
			this.btNuovo.UseVisualStyleBackColor = true;
			this.btNuovo.Click += new System.EventHandler(this.btNuovo_Click);
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(28, 54);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(148, 22);
			this.txtNome.TabIndex = 0;
			// 
			// txtCognome
			// 
			this.txtCognome.Location = new System.Drawing.Point(182, 54);
			this.txtCognome.Name = "txtCognome";
			this.txtCognome.Size = new System.Drawing.Size(132, 22);
			this.txtCognome.TabIndex = 1;
			// 
			// txtLatitudine
			// 
			this.txtLatitudine.Location = new System.Drawing.Point(28, 223);
			this.txtLatitudine.Name = "txtLatitudine";
			this.txtLatitudine.Size = new System.Drawing.Size(148, 22);
			this.txtLatitudine.TabIndex = 5;
			// 
			// txtLongitudine
			// 
			this.txtLongitudine.Location = new System.Drawing.Point(190, 223);
			this.txtLongitudine.Name = "txtLongitudine";
			this.txtLongitudine.Size = new System.Drawing.Size(124, 22);
			this.txtLongitudine.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(25, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 17);
			this.label2.TabIndex = 8;
			this.label2.Text = "Nome";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(179, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 17);
			this.label3.TabIndex = 9;
			this.label3.Text = "Cognome";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(25, 202);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 17);
			this.label4.TabIndex = 10;
			this.label4.Text = "Latitudine";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(187, 202);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(93, 17);
			this.label5.TabIndex = 11;
			this.label5.Text = "Longitudine";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(25, 84);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(99, 17);
			this.label6.TabIndex = 12;
			this.label6.Text = "Data nascita";
			// 
			// dateTimeDataNascita
			// 
			this.dateTimeDataNascita.CustomFormat = "dddd dd/MM/yyyy  HH:mm";
			this.dateTimeDataNascita.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimeDataNascita.Location = new System.Drawing.Point(28, 104);
			this.dateTimeDataNascita.MaxDate = new System.DateTime(2500, 12, 31, 0, 0, 0, 0);
			this.dateTimeDataNascita.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			this.dateTimeDataNascita.Name = "dateTimeDataNascita";
			this.dateTimeDataNascita.Size = new System.Drawing.Size(286, 22);
			this.dateTimeDataNascita.TabIndex = 2;
			this.dateTimeDataNascita.ValueChanged += new System.EventHandler(this.dateTimeDataNascita_ValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.numericFuso);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.btnCerca);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.txtBoxcitta);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.dateTimeDataNascita);
			this.groupBox1.Controls.Add(this.txtCognome);
			this.groupBox1.Controls.Add(this.txtLatitudine);
			this.groupBox1.Controls.Add(this.txtNome);
			this.groupBox1.Controls.Add(this.btMemorizza);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtLongitudine);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Enabled = false;
			this.groupBox1.Location = new System.Drawing.Point(326, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(334, 325);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dati soggetto";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(28, 260);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(94, 17);
			this.label9.TabIndex = 21;
			this.label9.Text = "Fuso Orario";
			// 
			// btnCerca
			// 
			this.btnCerca.Location = new System.Drawing.Point(259, 152);
			this.btnCerca.Name = "btnCerca";
			this.btnCerca.Size = new System.Drawing.Size(55, 24);
			this.btnCerca.TabIndex = 4;
			this.btnCerca.Text = "cerca";
			this.btnCerca.UseVisualStyleBackColor = true;
			this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(25, 134);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 17);
			this.label8.TabIndex = 18;
			this.label8.Text = "Città";
			// 
			// txtBoxcitta
			// 
			this.txtBoxcitta.Location = new System.Drawing.Point(28, 154);
			this.txtBoxcitta.Name = "txtBoxcitta";
			this.txtBoxcitta.Size = new System.Drawing.Size(221, 22);
			this.txtBoxcitta.TabIndex = 3;
			// 
			// btMemorizza
			// 
			this.btMemorizza.Location = new System.Drawing.Point(226, 280);
			this.btMemorizza.Name = "btMemorizza";
			this.btMemorizza.Size = new System.Drawing.Size(88, 26);
			this.btMemorizza.TabIndex = 8;
			this.btMemorizza.Text = "Memorizza";
			this.btMemorizza.UseVisualStyleBackColor = true;
			this.btMemorizza.Click += new System.EventHandler(this.btMemorizza_Click);
			// 
			// btSalva
			// 
			this.btSalva.Enabled = false;
			this.btSalva.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btSalva.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.btSalva.Location = new System.Drawing.Point(402, 6);
			this.btSalva.Name = "btSalva";
			this.btSalva.Size = new System.Drawing.Size(85, 28);
			this.btSalva.TabIndex = 16;
			this.btSalva.Text = "Salva...";
			this.btSalva.UseVisualStyleBackColor = true;
			this.btSalva.Click += new System.EventHandler(this.btSalva_Click);
			// 
			// btCarica
			// 
			this.btCarica.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btCarica.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.btCarica.Location = new System.Drawing.Point(500, 6);
			this.btCarica.Name = "btCarica";
			this.btCarica.Size = new System.Drawing.Size(85, 28);
			this.btCarica.TabIndex = 17;
			this.btCarica.Text = "Carica...";
			this.btCarica.UseVisualStyleBackColor = true;
			this.btCarica.Click += new System.EventHandler(this.btCarica_Click);
			// 
			// btCalcola
			// 
			this.btCalcola.Enabled = false;
			this.btCalcola.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btCalcola.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.btCalcola.Location = new System.Drawing.Point(598, 6);
			this.btCalcola.Name = "btCalcola";
			this.btCalcola.Size = new System.Drawing.Size(85, 28);
			this.btCalcola.TabIndex = 0;
			this.btCalcola.Text = "Calcola...";
			this.btCalcola.UseVisualStyleBackColor = true;
			this.btCalcola.Click += new System.EventHandler(this.btCalcola_Click);
			// 
			// comboProfili
			// 
			this.comboProfili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboProfili.FormattingEnabled = true;
			this.comboProfili.Items.AddRange(new object[] {
            "Profilo_1.dat",
            "Profilo_2.dat",
            "Profilo_3.dat",
            "Profilo_4.dat",
            "Profilo_5.dat"});
			this.comboProfili.Location = new System.Drawing.Point(94, 109);
			this.comboProfili.Name = "comboProfili";
			this.comboProfili.Size = new System.Drawing.Size(220, 24);
			this.comboProfili.TabIndex = 3;
			this.comboProfili.SelectedIndexChanged += new System.EventHandler(this.comboProfili_SelectedIndexChanged);
			this.comboProfili.ValueMemberChanged += new System.EventHandler(this.comboProfili_ValueMemberChanged);
			this.comboProfili.TextChanged += new System.EventHandler(this.comboProfili_TextChanged);
			// 
			// btProfilo
			// 
			this.btProfilo.Location = new System.Drawing.Point(13, 7);
			this.btProfilo.Name = "btProfilo";
			this.btProfilo.Size = new System.Drawing.Size(124, 24);
			this.btProfilo.TabIndex = 21;
			this.btProfilo.Text = "Edita parametri";
			this.btProfilo.UseVisualStyleBackColor = true;
			this.btProfilo.Visible = false;
			this.btProfilo.Click += new System.EventHandler(this.btProfilo_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(19, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 17);
			this.label1.TabIndex = 24;
			this.label1.Text = "Anno";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.Location = new System.Drawing.Point(19, 116);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 17);
			this.label10.TabIndex = 26;
			this.label10.Text = "Profili";
			// 
			// txtTitolo
			// 
			this.txtTitolo.Location = new System.Drawing.Point(97, 21);
			this.txtTitolo.Name = "txtTitolo";
			this.txtTitolo.Size = new System.Drawing.Size(217, 22);
			this.txtTitolo.TabIndex = 0;
			this.txtTitolo.Text = "AstralDetector";
			this.txtTitolo.Validated += new System.EventHandler(this.txtTitolo_Validated);
			this.txtTitolo.Validating += new System.ComponentModel.CancelEventHandler(this.txtTitolo_Validating);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(22, 25);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(49, 17);
			this.label11.TabIndex = 28;
			this.label11.Text = "Titolo";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.numericAnno);
			this.groupBox2.Controls.Add(this.comboProfili);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.txtTitolo);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Enabled = false;
			this.groupBox2.Location = new System.Drawing.Point(326, 353);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(334, 156);
			this.groupBox2.TabIndex = 29;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Dati progetto";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(682, 66);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(273, 406);
			this.pictureBox1.TabIndex = 30;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btNuovo);
			this.panel1.Controls.Add(this.btSalva);
			this.panel1.Controls.Add(this.btCarica);
			this.panel1.Controls.Add(this.btCalcola);
			this.panel1.Controls.Add(this.btProfilo);
			this.panel1.Location = new System.Drawing.Point(0, 521);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(975, 40);
			this.panel1.TabIndex = 31;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "selected.gif");
			this.imageList1.Images.SetKeyName(1, "node.gif");
			// 
			// numericAnno
			// 
			this.numericAnno.Location = new System.Drawing.Point(97, 69);
			this.numericAnno.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
			this.numericAnno.Minimum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
			this.numericAnno.Name = "numericAnno";
			this.numericAnno.Size = new System.Drawing.Size(78, 22);
			this.numericAnno.TabIndex = 29;
			this.numericAnno.Value = new decimal(new int[] {
            2007,
            0,
            0,
            0});
			// 
			// numericFuso
			// 
			this.numericFuso.DecimalPlaces = 2;
			this.numericFuso.Location = new System.Drawing.Point(31, 283);
			this.numericFuso.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.numericFuso.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
			this.numericFuso.Name = "numericFuso";
			this.numericFuso.Size = new System.Drawing.Size(74, 22);
			this.numericFuso.TabIndex = 22;
			// 
			// InputSoggetti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(974, 561);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tree_soggetti);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "InputSoggetti";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AstralDetector";
			this.Load += new System.EventHandler(this.InputSoggetti_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericAnno)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericFuso)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	
		
	}
}
