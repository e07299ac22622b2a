/*
 * Edits the planet parameters and the aspect points in two grids. On OK the cells are written back
 * into the very arrays the caller passed in, so the caller sees the changes without copying.
 * Annulla closes with Cancel and leaves the arrays untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Modifica dei parametri dei pianeti e dei punti degli aspetti del profilo corrente.
	/// </summary>
	public class ParametriForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row labels by position; parametri[i] is labelled pianeti[i], so parametri may hold at
		/// most these 11 entries.
		/// </summary>
		static String[] pianeti = {"Sole","Luna","Mercurio","Venere","Marte","Giove",
                                     "Saturno","Urano","Nettuno","Plutone","Nodo"};

		private ParametroPianeta[] parametri;
		private int[] punti;
		private System.Windows.Forms.DataGridView gridParametri;
		private System.Windows.Forms.DataGridView gridPunti;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btAnnulla;

		/// <summary>
		/// Mostra i valori degli array; con OK le modifiche vengono scritte negli stessi array.
		/// </summary>
		public ParametriForm(ParametroPianeta[] parametri, int[] punti)
		{
			InitializeComponent();
			this.parametri=parametri;
			this.punti=punti;
			for(int i=0;i<parametri.Length;i++)
			{
				ParametroPianeta p=parametri[i];
				gridParametri.Rows.Add(pianeti[i],p.tolleranza,p.peso,p.mezzo,p.quarto,p.aspetto_020);
			}
			// The single row must be added before its cells are filled. punti may hold at most six
			// values, one per column.
			gridPunti.Rows.Add();
			for(int j=0;j<punti.Length;j++)
			{
				gridPunti.Rows[0].Cells[j].Value=punti[j];
			}
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			for(int i=0;i<parametri.Length;i++)
			{
				DataGridViewCellCollection c=gridParametri.Rows[i].Cells;
				// A cell that is not a number makes Convert throw, after the earlier rows have
				// already been written back.
				parametri[i].tolleranza=Convert.ToDouble(c[1].Value);
				parametri[i].peso=Convert.ToInt32(c[2].Value);
				parametri[i].mezzo=Convert.ToInt32(c[3].Value);
				parametri[i].quarto=Convert.ToInt32(c[4].Value);
				parametri[i].aspetto_020=Convert.ToInt32(c[5].Value);
			}
			for(int j=0;j<punti.Length;j++)
			{
				punti[j]=Convert.ToInt32(gridPunti.Rows[0].Cells[j].Value);
			}
			DialogResult=DialogResult.OK;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.gridParametri = new System.Windows.Forms.DataGridView();
			this.gridPunti = new System.Windows.Forms.DataGridView();
			this.btOK = new System.Windows.Forms.Button();
			this.btAnnulla = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.gridParametri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPunti)).BeginInit();
			this.SuspendLayout();
			// 
			// gridParametri
			// 
			this.gridParametri.AllowUserToAddRows = false;
			this.gridParametri.AllowUserToDeleteRows = false;
			this.gridParametri.Columns.Add("pianeta", "Pianeta");
			this.gridParametri.Columns.Add("tolleranza", "Tolleranza");
			this.gridParametri.Columns.Add("peso", "Peso");
			this.gridParametri.Columns.Add("mezzo", "Mezzo");
			this.gridParametri.Columns.Add("quarto", "Quarto");
			this.gridParametri.Columns.Add("aspetto_020", "Aspetto 0,20");
			this.gridParametri.Columns[0].ReadOnly = true;
			this.gridParametri.Location = new System.Drawing.Point(12, 12);
			this.gridParametri.Name = "gridParametri";
			this.gridParametri.RowHeadersVisible = false;
			this.gridParametri.Size = new System.Drawing.Size(610, 300);
			this.gridParametri.TabIndex = 0;
			// 
			// gridPunti
			// 
			this.gridPunti.AllowUserToAddRows = false;
			this.gridPunti.AllowUserToDeleteRows = false;
			this.gridPunti.Columns.Add("aspetti3", "3 aspetti");
			this.gridPunti.Columns.Add("aspetti4", "4 aspetti");
			this.gridPunti.Columns.Add("aspetti5", "5 aspetti");
			this.gridPunti.Columns.Add("aspetti6", "6 aspetti");
			this.gridPunti.Columns.Add("aspetti7", "7 aspetti");
			this.gridPunti.Columns.Add("aspettiOltre7", "Oltre 7 aspetti");
			this.gridPunti.Location = new System.Drawing.Point(12, 324);
			this.gridPunti.Name = "gridPunti";
			this.gridPunti.RowHeadersVisible = false;
			this.gridPunti.Size = new System.Drawing.Size(610, 60);
			this.gridPunti.TabIndex = 1;
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(466, 396);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 26);
			this.btOK.TabIndex = 2;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btAnnulla
			// 
			this.btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btAnnulla.Location = new System.Drawing.Point(547, 396);
			this.btAnnulla.Name = "btAnnulla";
			this.btAnnulla.Size = new System.Drawing.Size(75, 26);
			this.btAnnulla.TabIndex = 3;
			this.btAnnulla.Text = "Annulla";
			// 
			// ParametriForm
			// 
			this.CancelButton = this.btAnnulla;
			this.ClientSize = new System.Drawing.Size(634, 434);
			this.Controls.Add(this.gridParametri);
			this.Controls.Add(this.gridPunti);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btAnnulla);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ParametriForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Parametri dei pianeti";
			((System.ComponentModel.ISupportInitialize)(this.gridParametri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPunti)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
