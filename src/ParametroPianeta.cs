using System;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Parametri di punteggio di un pianeta.
	/// </summary>
	public class ParametroPianeta
	{
		/// <summary>
		/// Orbita in gradi entro cui un aspetto conta.
		/// </summary>
		public double tolleranza;
		/// <summary>
		/// Punti per un aspetto entro la tolleranza.
		/// </summary>
		public int peso;
		/// <summary>
		/// Punti in più entro metà della tolleranza.
		/// </summary>
		public int mezzo;
		/// <summary>
		/// Punti in più entro un quarto della tolleranza.
		/// </summary>
		public int quarto;
		/// <summary>
		/// Punti in più entro 0,20 gradi.
		/// </summary>
		public int aspetto_020;

		public ParametroPianeta()
		{
		}

		public ParametroPianeta(int tolleranza,int peso)
		{
			this.tolleranza=tolleranza;
			this.peso=peso;
		}
	}
}
