using System;

namespace Astral_Lib_CSharp
{
	/// <summary>
	/// Calcoli astronomici: posizioni dei pianeti, cuspidi delle case e aspetti.
	/// Elementi orbitali medi con le perturbazioni principali di Luna, Giove, Saturno e Urano
	/// e una serie per Plutone; longitudini eclittiche geocentriche dell'equinozio della data.
	/// </summary>
	public static class AstralUtils
	{
		// Per Sole, Luna, Mercurio, Venere, Marte, Giove, Saturno, Urano e Nettuno: N, i, w, a, e, M,
		// ciascuno col suo valore al 31/12/1999 0h TU e la sua variazione al giorno.
		private static readonly double[,] elementi={
			{0,0,0,0,282.9404,4.70935E-5,1.000000,0,0.016709,-1.151E-9,356.0470,0.9856002585},
			{125.1228,-0.0529538083,5.1454,0,318.0634,0.1643573223,60.2666,0,0.054900,0,115.3654,13.0649929509},
			{48.3313,3.24587E-5,7.0047,5.00E-8,29.1241,1.01444E-5,0.387098,0,0.205635,5.59E-10,168.6562,4.0923344368},
			{76.6799,2.46590E-5,3.3946,2.75E-8,54.8910,1.38374E-5,0.723330,0,0.006773,-1.302E-9,48.0052,1.6021302244},
			{49.5574,2.11081E-5,1.8497,-1.78E-8,286.5016,2.92961E-5,1.523688,0,0.093405,2.516E-9,18.6021,0.5240207766},
			{100.4542,2.76854E-5,1.3030,-1.557E-7,273.8777,1.64505E-5,5.20256,0,0.048498,4.469E-9,19.8950,0.0830853001},
			{113.6634,2.38980E-5,2.4886,-1.081E-7,339.3939,2.97661E-5,9.55475,0,0.055546,-9.499E-9,316.9670,0.0334442282},
			{74.0005,1.3978E-5,0.7733,1.9E-8,96.6612,3.0565E-5,19.18171,-1.55E-8,0.047318,7.45E-9,142.5905,0.011725806},
			{131.7806,3.0173E-5,1.7700,-2.55E-7,272.8461,-6.027E-6,30.05826,3.313E-8,0.008606,2.15E-9,260.2471,0.005995147}};

		/// <summary>
		/// Converte "ore,minuti" in ore decimali.
		/// </summary>
		public static double Aq(string oreMinuti)
		{
			string[] parti=oreMinuti.Split(',');
			return Convert.ToDouble(parti[0])+Convert.ToDouble(parti[1])/60;
		}

		/// <summary>
		/// Angolo tra due longitudini, da 0 a 180 gradi.
		/// </summary>
		public static double calcolaAspetto(double a,double b)
		{
			double diff=Math.Abs(a-b)%360;
			return diff>180 ? 360-diff : diff;
		}

		/// <summary>
		/// Posizioni all'ora locale ora del fuso fuso (ore a est di Greenwich): in dp[0..10] Sole, Luna,
		/// Mercurio, Venere, Marte, Giove, Saturno, Urano, Nettuno, Plutone e nodo medio lunare; in cp[0..11]
		/// le cuspidi delle case uguali dall'Ascendente e in cp[12] il Medio Cielo.
		/// </summary>
		public static void CalcolaPianeti(int giorno,int mese,int anno,double ora,double fuso,double latitudine,double longitudine,ref double[] dp,ref double[] cp)
		{
			double ut=ora-fuso;
			double d=(new DateTime(anno,mese,giorno)-new DateTime(1999,12,31)).TotalDays+ut/24;
			double[] lon=new double[9],lat=new double[9],r=new double[9];
			for(int p=0;p<9;p++)
			{
				orbita(p,d,out lon[p],out lat[p],out r[p]);
			}
			double Ms=elemento(0,5,d),Mm=elemento(1,5,d),Mj=elemento(5,5,d),Msa=elemento(6,5,d),Mu=elemento(7,5,d);
			double Nm=elemento(1,0,d),Ls=Ms+elemento(0,2,d),Lm=Mm+elemento(1,2,d)+Nm,D=Lm-Ls,F=Lm-Nm;
			lon[1]+=-1.274*seno(Mm-2*D)+0.658*seno(2*D)-0.186*seno(Ms)-0.059*seno(2*Mm-2*D)-0.057*seno(Mm-2*D+Ms)
				+0.053*seno(Mm+2*D)+0.046*seno(2*D-Ms)+0.041*seno(Mm-Ms)-0.035*seno(D)-0.031*seno(Mm+Ms)
				-0.015*seno(2*F-2*D)+0.011*seno(Mm-4*D);
			lon[5]+=-0.332*seno(2*Mj-5*Msa-67.6)-0.056*seno(2*Mj-2*Msa+21)+0.042*seno(3*Mj-5*Msa+21)
				-0.036*seno(Mj-2*Msa)+0.022*coseno(Mj-Msa)+0.023*seno(2*Mj-3*Msa+52)-0.016*seno(Mj-5*Msa-69);
			lon[6]+=0.812*seno(2*Mj-5*Msa-67.6)-0.229*coseno(2*Mj-4*Msa-2)+0.119*seno(Mj-2*Msa-3)
				+0.046*seno(2*Mj-6*Msa-69)+0.014*seno(Mj-3*Msa+32);
			lat[6]+=-0.020*coseno(2*Mj-4*Msa-2)+0.018*seno(2*Mj-6*Msa-49);
			lon[7]+=0.040*seno(Msa-2*Mu+6)+0.035*seno(Msa-3*Mu+33)-0.015*seno(Mj-Mu+20);

			dp[0]=normalizza(lon[0]);
			dp[1]=normalizza(lon[1]);
			for(int p=2;p<9;p++)
			{
				dp[p]=geocentrica(lon[p],lat[p],r[p],lon[0],r[0]);
			}
			// Plutone: serie eliocentrica per l'equinozio della data
			double S=50.03+0.033459652*d,P=238.95+0.003968789*d;
			double lonP=238.9508+0.00400703*d-19.799*seno(P)+19.848*coseno(P)+0.897*seno(2*P)-4.956*coseno(2*P)
				+0.610*seno(3*P)+1.211*coseno(3*P)-0.341*seno(4*P)-0.190*coseno(4*P)+0.128*seno(5*P)-0.034*coseno(5*P)
				-0.038*seno(6*P)+0.031*coseno(6*P)+0.020*seno(S-P)-0.010*coseno(S-P);
			double latP=-3.9082-5.453*seno(P)-14.975*coseno(P)+3.527*seno(2*P)+1.673*coseno(2*P)-1.051*seno(3*P)
				+0.328*coseno(3*P)+0.179*seno(4*P)-0.292*coseno(4*P)+0.019*seno(5*P)+0.100*coseno(5*P)
				-0.031*seno(6*P)-0.026*coseno(6*P)+0.011*coseno(S-P);
			double rP=40.72+6.68*seno(P)+6.90*coseno(P)-1.18*seno(2*P)-0.03*coseno(2*P)+0.15*seno(3*P)-0.14*coseno(3*P);
			dp[9]=geocentrica(lonP,latP,rP,lon[0],r[0]);
			dp[10]=normalizza(Nm);

			// Case uguali dall'Ascendente, dal tempo siderale locale
			double ecl=23.4393-3.563E-7*d;
			double tsl=normalizza(280.46061837+360.98564736629*(d-1.5)+longitudine);
			double asc=gradi(Math.Atan2(coseno(tsl),-(seno(tsl)*coseno(ecl)+Math.Tan(latitudine*Math.PI/180)*seno(ecl))));
			for(int c=0;c<12;c++)
			{
				cp[c]=normalizza(asc+30*c);
			}
			cp[12]=normalizza(gradi(Math.Atan2(seno(tsl),coseno(tsl)*coseno(ecl))));
		}

		private static double elemento(int pianeta,int indice,double d)
		{
			return elementi[pianeta,2*indice]+elementi[pianeta,2*indice+1]*d;
		}

		/// <summary>
		/// Longitudine, latitudine e distanza dal centro dell'orbita (la Terra per Sole e Luna).
		/// </summary>
		private static void orbita(int p,double d,out double lon,out double lat,out double r)
		{
			double N=elemento(p,0,d),i=elemento(p,1,d),w=elemento(p,2,d),a=elemento(p,3,d),e=elemento(p,4,d),M=elemento(p,5,d);
			double E=M;
			for(int k=0;k<10;k++)
			{
				E-=(E-gradi(e*seno(E))-M)/(1-e*coseno(E));
			}
			double xv=a*(coseno(E)-e),yv=a*Math.Sqrt(1-e*e)*seno(E);
			double v=gradi(Math.Atan2(yv,xv));
			r=Math.Sqrt(xv*xv+yv*yv);
			double xh=r*(coseno(N)*coseno(v+w)-seno(N)*seno(v+w)*coseno(i));
			double yh=r*(seno(N)*coseno(v+w)+coseno(N)*seno(v+w)*coseno(i));
			double zh=r*seno(v+w)*seno(i);
			lon=gradi(Math.Atan2(yh,xh));
			lat=gradi(Math.Atan2(zh,Math.Sqrt(xh*xh+yh*yh)));
		}

		private static double geocentrica(double lon,double lat,double r,double lonSole,double rSole)
		{
			double x=r*coseno(lon)*coseno(lat)+rSole*coseno(lonSole);
			double y=r*seno(lon)*coseno(lat)+rSole*seno(lonSole);
			return normalizza(gradi(Math.Atan2(y,x)));
		}

		private static double seno(double g){return Math.Sin(g*Math.PI/180);}
		private static double coseno(double g){return Math.Cos(g*Math.PI/180);}
		private static double gradi(double rad){return rad*180/Math.PI;}
		private static double normalizza(double g){return ((g%360)+360)%360;}
	}
}
