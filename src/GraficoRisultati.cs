/*
 * Shows a one-year line chart of daily scores in a window and can also print it. Either
 * constructor sums the given per-day score arrays, element by element, into one total array.
 * disegnaGrafico plots that total from the start date across 365 day slots, with month bands, a
 * title and the date under the pointer. The mouse handlers store the pointer position in shared
 * fields that the next paint reads. Screen paints and printing both go through disegnaGrafico, and
 * the isprinter flag chooses where the drawing size comes from and whether the crosshair is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Summary description for GraficoRisultati.
	/// </summary>
	/// 

	public class GraficoRisultati : System.Windows.Forms.Form
	{
        private string titolo;
        /// <summary>
        /// Only the array constructor creates this, from the picture box, and Dispose releases it;
        /// the drawing itself uses the Graphics passed to disegnaGrafico.
        /// </summary>
        public Graphics g;
        private int[] punteggio_1 = new int[366];
        private int[] punteggio_2 = new int[366];
        private int[] punteggio_3 = new int[366];
        /// <summary>
        /// Per-day sum of all score arrays, where index 0 is the start date dt; 366 entries leave
        /// room for a leap year.
        /// </summary>
        private int[] punteggio_tot = new int[366];

        private ArrayList punteggi;
        private DateTime dt;

        /// <summary>
        /// Last pointer position in picture-box pixels, written by the mouse handlers and read by
        /// disegnaGrafico for the crosshair, the date label and the total shown.
        /// </summary>
        private float mouse_x, mouse_y;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picBoxGrafico;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTxtData;
        private System.Windows.Forms.Panel panelPrincipale;
        private System.Windows.Forms.ToolStripButton toolStripButton1;

        /// <summary>
        /// Indexed with Month - 1, so January maps to entry 0.
        /// </summary>
        static String[] mesi = {"Gennaio","Febbraio","Marzo","Aprile","Maggio",
                                  "Giugno","Luglio","Agosto","Settembre","Ottobre","Novembre",
                                  "Dicembre"};

        #region Costruttori
        public GraficoRisultati(ArrayList punteggi, DateTime dt, String titolo)
        {
        InitializeComponent();
        this.titolo = titolo;
 

        this.punteggi = punteggi;
        this.dt = dt;
        // The total is built here because nothing else fills punteggio_tot before the first paint.
        calcolaPunteggioTotale();
        }

        /// <summary>
        /// Wraps the three arrays in punteggi so calcolaPunteggioTotale can sum them the same way
        /// as for the other constructor; titolo is not assigned here.
        /// </summary>
        public GraficoRisultati(int [] p1, int [] p2, int [] p3, DateTime dt)
        {
            InitializeComponent();

            punteggi = new ArrayList();
            punteggi.Add(p1);
            punteggi.Add(p2);
            punteggi.Add(p3);

            punteggio_1=p1;
            punteggio_2=p2;
            punteggio_3=p3;

            calcolaPunteggioTotale();

            g=picBoxGrafico.CreateGraphics();
            this.dt = dt;
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Adds every array in punteggi into punteggio_tot position by position, so arrays {1,2}
        /// and {3,4} give totals 4 and 6. Each array may hold at most 366 entries, and shorter ones
        /// only touch the leading days. The totals accumulate, so a second call would double them.
        /// </summary>
        private void calcolaPunteggioTotale()
        {
            foreach(int [] x in punteggi)
            {
                for(int i=0;i<x.Length;i++)
                {
                    punteggio_tot[i]+=x[i];
                }
            }
        }

        private void disegnaGrafico(Graphics g, bool isprinter)
        {   
            float dimDay;
            // dimensione asse y
            float dimy = 1;

            DateTime dp;
            
            int picture_w, picture_h;

            int max = punteggio_tot[0];

         // settaggio di alcune qualità grafiche affinche risultino
         // più piacevoli all'occhio
         g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
         g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            // pulisco il grafico in modo che non si sovrappongano i disegni
            g.Clear(Color.White);

            Font f;
            
            // dimensione di tutto il grafico diviso la lunghezza di un anno
            // praticamente la lunghezza di un giorno
            if(isprinter)
            {
                picture_w = (int)g.VisibleClipBounds.Width;
                picture_h = (int)g.VisibleClipBounds.Height;
            }

            else
            {
                picture_w = picBoxGrafico.Width;
                picture_h = picBoxGrafico.Height;
            }

            // Horizontal pixels per day: for an 850 px picture box this is 850 / 365 ≈ 2.33, so
            // day 100 sits near x = 233.
            dimDay = (float)(picture_w / 365d);

            // data corrispondente alla posizione del puntatore
            dp = dt.AddDays(mouse_x / dimDay);

            // trovo il massimo punteggio in tutto l'anno
            for(int i=0;i<365;i++)
            {
                if (punteggio_tot[i]>max)
                {
                    max = punteggio_tot[i];
                }
            }

            // titolo
            f =new Font("Tahoma",12,FontStyle.Bold);
            // Centres the title by subtracting half its measured width from the middle of the
            // drawing area.
            g.DrawString(titolo,f,System.Drawing.Brushes.Black,(picture_w/2)-(g.MeasureString(titolo,f).Width/2),30);
            f.Dispose();

             f = new Font("Tahoma",7);
             
            DateTime giorno = dt;
            // mese holds the month of the band last drawn, so the loop can spot the first day of a
            // new month.
            int mese = giorno.Month;

            // disegno il rettangolo del primo mese
            // Each month's band is as wide as its own days.
            g.FillRectangle(Brushes.Coral, 0, picture_h - 20, (DateTime.DaysInMonth(giorno.Year, giorno.Month) * dimDay), 20);
            // The first band always starts at x 0 and is Coral whatever the month. It spans the
            // whole month's length even when dt falls mid-month, until the next band is drawn from
            // its own start.
            g.DrawString(mesi[giorno.Month - 1], f, System.Drawing.Brushes.SteelBlue, 1, picture_h - 20);
            g.DrawLine(Pens.Black,0, picture_h - 20, picture_w, picture_h - 20);

            // Counts the days walked from dt, so dimDay * indiceGiorno is the x of the current
            // day. With dt on 15 January, 1 February is reached at indiceGiorno 17, and its band
            // starts at 17 * dimDay.
            int indiceGiorno = 0;

            // disegno linee e scrivo i mesi nella parte bassa del grafico... rettangolo
            while (giorno < dt.AddDays(365))
            {
                if (giorno.Month != mese)
                {
                    // linee nere di separazione dei mesi, in basso e in alto
                    g.DrawLine(Pens.Black, dimDay * indiceGiorno, picture_h - 20, dimDay * indiceGiorno, picture_h);
                    g.DrawLine(Pens.Black, dimDay * indiceGiorno, 0, dimDay * indiceGiorno, 20);
                    
                    // colore alternato in basso a seconda del mese pari o dispari
                    // Even months get BlanchedAlmond and odd months Coral, so neighbouring months
                    // alternate.
                    if (giorno.Month % 2 == 0)
                    {
                        g.FillRectangle(System.Drawing.Brushes.BlanchedAlmond, dimDay * indiceGiorno, picture_h - 20, dimDay * DateTime.DaysInMonth(giorno.Year, giorno.Month), 20);
                    }
                    else
                    {
                        g.FillRectangle(Brushes.Coral, dimDay * indiceGiorno, picture_h - 20, dimDay * DateTime.DaysInMonth(giorno.Year, giorno.Month), 20);
                    }

                    // scritta in basso, i mesi
                    g.DrawString(mesi[giorno.Month - 1], f, System.Drawing.Brushes.SteelBlue, dimDay * indiceGiorno, picture_h - 20);                

                    mese = giorno.Month;
                }
                giorno = giorno.AddDays(1);
                indiceGiorno++;
            }

            // With dimy at 1, each score point is one pixel high, so on a 445 px box a total of 50
            // is drawn at y 394. The plot loop stops at i 363 because each step draws a segment to
            // day i + 1, which makes day 364 the last point.
            f.Dispose();
            f = new System.Drawing.Font("serif", 10);

            // disegno grafico...
            // per ogni giorno disegno la linea corrispondente
            for(int i=0;i<364;i++)
            {   
                // disegno il punto blu
                g.DrawLine(Pens.Blue, i * dimDay, (picture_h - 1) - (punteggio_tot[i] * dimy), i * dimDay, picture_h -
                   (punteggio_tot[i] * dimy));

                //Disegno la linea verticale grigia
                g.DrawLine(Pens.Gray, dimDay * i, 0, dimDay * i, 10);

                // disegno la linea blu tra due punti
                g.DrawLine(Pens.Blue, i * dimDay, (picture_h - 1) - (punteggio_tot[i] * dimy), (1 + i) * dimDay, picture_h -
                  (punteggio_tot[(1 + i)] * dimy));
            }

            // se non stampo disegno le righe a seconda di dove è il cursore
            if(!isprinter)
            {
                // The crosshair follows the stored pointer position, and printouts leave it out.
                g.DrawLine(Pens.Gray,mouse_x,0,mouse_x,picture_h);
                g.DrawLine(Pens.Gray,0,mouse_y,picture_w,mouse_y);
               
            }

            // ptot stays 0 when the pointer lies left of the chart or beyond the last stored day.
            int ptot = 0;

            if (dimDay != 0)
            {
                // punteggio totale 
                if (mouse_x >= 0 && mouse_x / dimDay < punteggio_tot.Length)
                {
                    // Truncates to a whole day index, so mouse_x 233 with dimDay 2.33 gives day
                    // 100.
                    ptot = punteggio_tot[(int)(mouse_x / dimDay)];
                }
            }

            f.Dispose();
            f = new Font("Tahoma", 8, FontStyle.Bold);

            // nuova dimensione del font + stampa sopra la data attuale dove si trova il puntatore
            g.DrawString(dp.ToLongDateString().ToUpper() + " (" + ptot + ")", f, Brushes.Green, 5 , 20);
            f.Dispose();
        }
        #endregion

        #region Eventi
        private void picBoxGrafico_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {   
            // On screen the size comes from the picture box, so isprinter is false.
            disegnaGrafico(e.Graphics, false);
        }
        
        private void picBoxGrafico_Resize(object sender, System.EventArgs e)
        {
            // The repaint recomputes dimDay for the new width.
            picBoxGrafico.Refresh();
        }
        
        private void picBoxGrafico_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
          
            float dimx;

            // dimensione della larghezza del grafico diviso 365 giorni
            dimx = (float)(picBoxGrafico.Width / 365d);
            
            // Moving only stores the position and updates the toolstrip date. With no Refresh
            // here, the crosshair and the green label change on the next paint, such as after a
            // click or a resize.
            mouse_x = e.X;
            mouse_y = e.Y;

            // data corrispondente al punto dove attraversa il grafico quella linea verticale
            DateTime dp = dt.AddDays(mouse_x / dimx);

            // mostra data nel toolstrip
            toolStrip1.Items["toolStripTxtData"].Text = dp.ToLongDateString();
        }

        private void picBoxGrafico_Click(object sender, System.EventArgs e)
        {
        }
        
        private void picBoxGrafico_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click stores the position and repaints, which moves the crosshair and the green
            // date and total label.
            mouse_x = e.X;
            mouse_y = e.Y;

            // linee che verranno ridisegnate
            picBoxGrafico.Refresh();
        }
        
        #endregion

        private void GraficoRisultati_Load(object sender, System.EventArgs e)
        {
           
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the print job is shown in a message box instead of
            // leaving the click handler.
            try
            {
                PrintDialog printDlg = new PrintDialog();
                PrintDocument printDoc = new PrintDocument();

                printDlg.Document = printDoc;

                // Cancelling returns before the page handler is attached, so nothing is printed.
                if (printDlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                printDoc.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                printDoc.DocumentName = "Stampa grafico AstralDetector";


                printDoc.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore di stampa :" + ex.Message);
            }
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Il Graphics della stampante ha VisibleClipBounds vuoti: si disegna su una Bitmap
            Bitmap bmp = new Bitmap(ev.MarginBounds.Width, ev.MarginBounds.Height);
            // With isprinter true, the size is read from the bitmap's clip bounds, so the chart is
            // laid out at margin size and DrawImage places it inside the margins.
            using (Graphics gb = Graphics.FromImage(bmp)) disegnaGrafico(gb, true);
            ev.Graphics.DrawImage(bmp, ev.MarginBounds);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Releases the Graphics that only the array constructor creates.
            if (disposing && g != null) g.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The picture box fills the panel below the toolstrip and is wired to the Paint, Resize,
        /// MouseMove and MouseClick handlers. The text box's Name, "toolStripTxtData", is the key
        /// MouseMove uses to find it in toolStrip1.Items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraficoRisultati));
            this.picBoxGrafico = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTxtData = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panelPrincipale = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGrafico)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panelPrincipale.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBoxGrafico
            // 
            this.picBoxGrafico.BackColor = System.Drawing.Color.White;
            this.picBoxGrafico.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picBoxGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBoxGrafico.Location = new System.Drawing.Point(0, 25);
            this.picBoxGrafico.Name = "picBoxGrafico";
            this.picBoxGrafico.Size = new System.Drawing.Size(850, 445);
            this.picBoxGrafico.TabIndex = 0;
            this.picBoxGrafico.TabStop = false;
            this.picBoxGrafico.Click += new System.EventHandler(this.picBoxGrafico_Click);
            this.picBoxGrafico.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxGrafico_MouseMove);
            this.picBoxGrafico.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxGrafico_Paint);
            this.picBoxGrafico.Resize += new System.EventHandler(this.picBoxGrafico_Resize);
            this.picBoxGrafico.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxGrafico_MouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTxtData,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(850, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(39, 22);
            this.toolStripLabel1.Text = "Data";
            // 
            // toolStripTxtData
            // 
            this.toolStripTxtData.Font = new System.Drawing.Font("Tahoma", 8F);
            this.toolStripTxtData.Name = "toolStripTxtData";
            this.toolStripTxtData.Size = new System.Drawing.Size(200, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(78, 22);
            this.toolStripButton1.Text = "Stampa";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panelPrincipale
            // 
            this.panelPrincipale.Controls.Add(this.picBoxGrafico);
            this.panelPrincipale.Controls.Add(this.toolStrip1);
            this.panelPrincipale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipale.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipale.Name = "panelPrincipale";
            this.panelPrincipale.Size = new System.Drawing.Size(850, 470);
            this.panelPrincipale.TabIndex = 2;
            // 
            // GraficoRisultati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 470);
            this.Controls.Add(this.panelPrincipale);
            this.DoubleBuffered = true;
            this.Name = "GraficoRisultati";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GraficoRisultati";
            this.Load += new System.EventHandler(this.GraficoRisultati_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGrafico)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelPrincipale.ResumeLayout(false);
            this.panelPrincipale.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
