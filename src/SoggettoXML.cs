using System;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Un soggetto come viene scritto nel file XML.
	/// </summary>
	public class SoggettoXML
	{
		public string nome;
		public string cognome;
		public DateTime data;
		public double latitudine;
		public double longitudine;
		public string citta;
		public double fuso;
	}
}
