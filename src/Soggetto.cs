using System;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Un soggetto con i suoi dati di nascita, le posizioni natali e i punteggi.
	/// </summary>
	public class Soggetto
	{
		public string nome { get; set; }
		public string cognome { get; set; }
		public DateTime data { get; set; }
		public double latitudine { get; set; }
		public double longitudine { get; set; }
		public string citta { get; set; }
		public double fuso { get; set; }

		/// <summary>
		/// Posizioni natali: pianeti in 0-20, cuspidi delle case in 21-33.
		/// </summary>
		public double[] planetpos_casapos=new double[34];
		/// <summary>
		/// Punteggio di ogni giorno dell'anno.
		/// </summary>
		public int[] punteggio=new int[366];

		public Soggetto(string nome,string cognome,DateTime data,double latitudine,double longitudine,string citta,double fuso)
		{
			this.nome=nome;
			this.cognome=cognome;
			this.data=data;
			this.latitudine=latitudine;
			this.longitudine=longitudine;
			this.citta=citta;
			this.fuso=fuso;
		}

		/// <summary>
		/// Calcola le posizioni natali e azzera i punteggi.
		/// </summary>
		public void calcolaSoggetto()
		{
			double[] dp=new double[21];
			double[] cp=new double[13];
			AstralUtils.CalcolaPianeti(data.Day,data.Month,data.Year,AstralUtils.Aq(data.Hour+","+data.Minute),fuso,latitudine,longitudine,ref dp,ref cp);
			dp.CopyTo(planetpos_casapos,0);
			cp.CopyTo(planetpos_casapos,dp.Length);
			punteggio=new int[366];
		}
	}
}
