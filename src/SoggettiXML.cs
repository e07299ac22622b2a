/*
 * Holds what goes into the subjects file: title, year range, profile name and each subject's birth
 * data copied into a SoggettoXML.
 */
using System;
using System.Collections;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Il file dei soggetti: soggetti, titolo, anni e profilo.
	/// </summary>
	public class SoggettiXML
	{
		public SoggettoXML[] soggetti;
		public string titolo;
		public short daAnno;
		public short aAnno;
		public string profilo;

		public SoggettiXML()
		{
		}

		public SoggettiXML(ArrayList arraySoggetti,string titolo,short daAnno,short aAnno,string profilo)
		{
			// Every entry must be a Soggetto or the cast throws. Only the birth data are copied,
			// not planetpos_casapos or punteggio.
			soggetti=new SoggettoXML[arraySoggetti.Count];
			for(int i=0;i<soggetti.Length;i++)
			{
				Soggetto s=(Soggetto)arraySoggetti[i];
				soggetti[i]=new SoggettoXML();
				soggetti[i].nome=s.nome;
				soggetti[i].cognome=s.cognome;
				soggetti[i].data=s.data;
				soggetti[i].latitudine=s.latitudine;
				soggetti[i].longitudine=s.longitudine;
				soggetti[i].citta=s.citta;
				soggetti[i].fuso=s.fuso;
			}
			this.titolo=titolo;
			this.daAnno=daAnno;
			this.aAnno=aAnno;
			this.profilo=profilo;
		}
	}
}
