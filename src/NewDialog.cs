/*
 * Asks how many subjects a new project holds, from 1 to 1000. On OK it copies the choice into
 * numeroSoggetti and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Dialogo per un nuovo progetto: chiede il numero dei soggetti.
	/// </summary>
	public class NewDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Numero dei soggetti scelto.
		/// </summary>
		public int numeroSoggetti=1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericSoggetti;
		private System.Windows.Forms.Button btOK;

		public NewDialog()
		{
			InitializeComponent();
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult is what closes the modal dialog. If it closes another way,
			// numeroSoggetti keeps its default of 1.
			numeroSoggetti=(int)numericSoggetti.Value;
			DialogResult=DialogResult.OK;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.numericSoggetti = new System.Windows.Forms.NumericUpDown();
			this.btOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericSoggetti)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 17);
			this.label1.Name = "label1";
			this.label1.Text = "Numero soggetti";
			// 
			// numericSoggetti
			// 
			this.numericSoggetti.Location = new System.Drawing.Point(140, 15);
			this.numericSoggetti.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericSoggetti.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericSoggetti.Name = "numericSoggetti";
			this.numericSoggetti.Size = new System.Drawing.Size(70, 22);
			this.numericSoggetti.TabIndex = 0;
			this.numericSoggetti.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(135, 52);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 26);
			this.btOK.TabIndex = 1;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// NewDialog
			// 
			this.AcceptButton = this.btOK;
			this.ClientSize = new System.Drawing.Size(225, 90);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericSoggetti);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nuovo";
			((System.ComponentModel.ISupportInitialize)(this.numericSoggetti)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
