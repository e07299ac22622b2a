// Stand-in for the supplier's activation server, which cannot be had here.
// It refuses every code: no code activates the program.
namespace Astral_Lib_CSharp
{
	public class ServerAttivazione
	{
		/// <summary>
		/// Risposta del server sulla validità del codice: sempre no.
		/// </summary>
		public bool verificaCodice(string codice)
		{
			return false;
		}
	}
}
