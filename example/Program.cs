/*
 * Drives AppServerClient against the server named by the two command-line arguments, IP then port.
 * It logs in and, only when ProgramLogin returns zero, switches company, lists providers, fetches
 * records, runs a SQL count and reads the server date, printing each answer. The using block
 * disposes the client after the last call.
 */
using System;
using RemoteClient;

namespace Example
{
	/// <summary>
	/// Hace la parte del cliente COM: Program.exe IP Puerto
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			using (AppServerClient cliente = new AppServerClient())
			{
				cliente.Set_Appserver(args[0], args[1]);
				object datos;
				string error;
				// The eight login values follow the order company, program, user type, user code,
				// workstation, database type, version, compressed.
				int res = cliente.ProgramLogin(new object[] { "01", "NOMINA", "A", "ADMIN", "PC01", "SQL", "1.0", "N" }, out datos, out error);
				Console.WriteLine("ProgramLogin: " + res + " " + error);
				if (res != 0)
				{
					return;
				}
				Console.WriteLine("  Opciones del menú: " + ((object[])datos)[0]);
				Console.WriteLine("  Path del programa: " + ((object[])datos)[1]);

				cliente.AsignaEmpresa(new object[] { "02" });
				Console.WriteLine("AsignaEmpresa: 02");
				Console.WriteLine("AS_GetProviderNames: " + cliente.AS_GetProviderNames());

				int recsOut;
				object parametros = "EMP001";
				object ownerData = "";
				object registros = cliente.AS_GetRecords("dspEmpleados", 50, out recsOut, 0, "SELECT * FROM EMPLEADOS WHERE COD_EMPL = :COD", ref parametros, ref ownerData);
				Console.WriteLine("AS_GetRecords: " + registros + " (RecsOut " + recsOut + ")");

				res = cliente.EjecutarSQL(new object[] { "SELECT COUNT(*) FROM EMPLEADOS", "02" }, out datos, out error);
				Console.WriteLine("EjecutarSQL: " + res + " " + ((object[])datos)[0] + error);
				Console.WriteLine("BuscarFechaServidor: " + cliente.BuscarFechaServidor());
			}
		}
	}
}
