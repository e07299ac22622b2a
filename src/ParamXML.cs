using System;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Un profilo come viene scritto nei file Profilo_N.dat.
	/// </summary>
	public class ParamXML
	{
		public ParametroPianeta[] parametri;
		public int[] punti;
	}
}
