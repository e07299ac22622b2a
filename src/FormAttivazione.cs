/*
 * Asks for an activation code and, on OK, stores in activated whether
 * ServerAttivazione.verificaCodice accepted it, then closes. Callers read activated, not the
 * dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Dialogo di attivazione: il codice viene verificato dal server di attivazione del fornitore.
	/// </summary>
	public class FormAttivazione : System.Windows.Forms.Form
	{
		/// <summary>
		/// Vero solo se il server ha accettato il codice.
		/// </summary>
		public bool activated=false;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCodice;
		private System.Windows.Forms.Button btOK;

		public FormAttivazione()
		{
			InitializeComponent();
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// Close runs whatever the answer, so a refused code also ends the dialog. With the
			// verificaCodice shown, activated is false for every code.
			activated=new ServerAttivazione().verificaCodice(txtCodice.Text);
			Close();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtCodice = new System.Windows.Forms.TextBox();
			this.btOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Codice di attivazione";
			// 
			// txtCodice
			// 
			this.txtCodice.Location = new System.Drawing.Point(15, 38);
			this.txtCodice.Name = "txtCodice";
			this.txtCodice.Size = new System.Drawing.Size(260, 22);
			this.txtCodice.TabIndex = 0;
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(200, 72);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 26);
			this.btOK.TabIndex = 1;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// FormAttivazione
			// 
			this.AcceptButton = this.btOK;
			this.ClientSize = new System.Drawing.Size(290, 110);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtCodice);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAttivazione";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Attivazione";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
