using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using AppServerStandIn;
using Xunit;

namespace RemoteClient.Tests
{
	/// <summary>
	/// Cada prueba abre el servidor de reemplazo en un puerto libre y maneja AppServerClient como el cliente COM
	/// </summary>
	public class AppServerClientTests : IDisposable
	{
		private static readonly object[] Login = { "01", "NOMINA", "A", "ADMIN", "PC01", "SQL", "1.0", "N" };
		private readonly int puerto;
		private ServiceHost host;

		public AppServerClientTests()
		{
			// Port 0 lets the operating system choose a free port; the listener is stopped at once
			// so that the service host can bind the same port.
			TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
			libre.Start();
			puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
			libre.Stop();
			host = AppServerService.Iniciar(puerto);
		}

		public void Dispose()
		{
			// Abort tears the host down without waiting for open sessions to close.
			host.Abort();
		}

		private AppServerClient Conectar()
		{
			AppServerClient cliente = new AppServerClient();
			cliente.Set_Appserver("127.0.0.1", puerto.ToString());
			return cliente;
		}

		private AppServerClient Cliente(object[] login)
		{
			AppServerClient cliente = Conectar();
			object datos;
			string error;
			// The login result is ignored, so a rejected login, as in
			// Reconexion_ConIngresoRechazadoDaElTextoDelRechazo, still yields a connected client.
			cliente.ProgramLogin(login, out datos, out error);
			return cliente;
		}

		private void ReiniciarServidor()
		{
			// A new host on the same port knows no sessions, so the client's old channel is dead
			// while the address still answers; the reconnect tests rely on this.
			host.Abort();
			host = AppServerService.Iniciar(puerto);
		}

		[Fact]
		public void ProgramLogin_DevuelveMenuYPath_ORechazaUsuarioVacio()
		{
			AppServerClient cliente = Conectar();
			object datos;
			string error;
			Assert.Equal(0, cliente.ProgramLogin(Login, out datos, out error));
			Assert.Equal(new object[] { "Opciones de NOMINA para A ADMIN", "01/NOMINA" }, (object[])datos);
			Assert.Equal(1, cliente.ProgramLogin(new object[] { "01", "NOMINA", "A", "", "PC01", "SQL", "1.0", "N" }, out datos, out error));
			Assert.Equal("Código de usuario vacío", error);
		}

		[Fact]
		public void AS_GetRecords_EnviaParamsComoArreglo()
		{
			AppServerClient cliente = Cliente(Login);
			int recsOut;
			object ownerData = "od";
			// A DBNull, a scalar and an array must all reach the server's object[] Params; the
			// expected echoes are [], [x] and [a|b].
			object[] enviados = { DBNull.Value, "x", new object[] { "a", "b" } };
			string[] recibidos = { "[]", "[x]", "[a|b]" };
			for (int i = 0; i < enviados.Length; i++)
			{
				object parametros = enviados[i];
				object registros = cliente.AS_GetRecords("dsp", 5, out recsOut, 0, "SELECT 1", ref parametros, ref ownerData);
				Assert.Equal("AS_GetRecords[dsp|5|0|SELECT 1|" + recibidos[i] + "|od] ADMIN@01", registros);
				Assert.Equal(5, recsOut);
				Assert.Equal("od", ownerData);
				// Whatever was sent, Params is expected back as an empty string, while OwnerData
				// stays as it was.
				Assert.Equal("", parametros);
			}
		}

		[Fact]
		public void AS_ApplyUpdates_SinErroresDevuelveDBNull_YTrasTimeoutNoReenviaElDelta()
		{
			AppServerClient cliente = Cliente(Login);
			object ownerData = "od";
			int errores;
			Assert.Equal(DBNull.Value, cliente.AS_ApplyUpdates("dsp", "delta", 3, out errores, ref ownerData));
			Assert.Equal(0, errores);
			Assert.Equal("AS_ApplyUpdates[dsp|delta|3|od] ADMIN@01", ownerData);
			ReiniciarServidor();
			// After a restart, unlike AS_GetRecords in Reconexion_IngresaDeNuevoYRepiteLaLlamada,
			// the update is expected to fail with a TimeoutException text instead of logging in
			// again and resending the delta.
			COMException error = Assert.Throws<COMException>(() => cliente.AS_ApplyUpdates("dsp", "delta", 3, out errores, ref ownerData));
			Assert.StartsWith("System.TimeoutException", error.Message);
		}

		[Fact]
		public void AS_DataRequest_DBNullLlegaComoCadenaVacia()
		{
			Assert.Equal("AS_DataRequest[dsp|[]] ADMIN@01", Cliente(Login).AS_DataRequest("dsp", DBNull.Value));
		}

		[Fact]
		public void AS_GetProviderNames_DevuelveRespuesta()
		{
			Assert.Equal("AS_GetProviderNames[] ADMIN@01", Cliente(Login).AS_GetProviderNames());
		}

		[Fact]
		public void AS_GetParams_DevuelveRespuesta()
		{
			object ownerData = "od";
			Assert.Equal("AS_GetParams[dsp|od] ADMIN@01", Cliente(Login).AS_GetParams("dsp", ref ownerData));
		}

		[Fact]
		public void AS_RowRequest_DevuelveRespuesta()
		{
			object ownerData = "od";
			Assert.Equal("AS_RowRequest[dsp|fila|2|od] ADMIN@01", Cliente(Login).AS_RowRequest("dsp", "fila", 2, ref ownerData));
		}

		[Fact]
		public void AS_Execute_DevuelveOwnerData()
		{
			object parametros = "p";
			object ownerData = "od";
			Cliente(Login).AS_Execute("dsp", "DELETE X", ref parametros, ref ownerData);
			Assert.Equal("AS_Execute[dsp|DELETE X|p|od] ADMIN@01", ownerData);
		}

		[Fact]
		public void Generic_DBNullLlegaComoCadenaVacia()
		{
			object datos;
			Assert.Equal(0, Cliente(Login).Generic(DBNull.Value, out datos));
			Assert.Equal(new object[] { "Generic[] ADMIN@01" }, (object[])datos);
		}

		[Fact]
		public void BuscarFechaServidor_DevuelveFechaDelServidor()
		{
			// Only a two-minute window is checked, since the date comes from the server clock.
			Assert.InRange(Cliente(Login).BuscarFechaServidor(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
		}

		[Fact]
		public void ActualizarSalidas_QuedaEnLaSesion()
		{
			AppServerClient cliente = Cliente(Login);
			cliente.ActualizarSalidas("PRG01");
			// ActualizarSalidas stores the code in the session, and every later echo ends with it.
			Assert.Equal("AS_GetProviderNames[] ADMIN@01 salidas PRG01", cliente.AS_GetProviderNames());
		}

		[Fact]
		public void BuscarPathProgramaArreglo_DevuelveUnPathPorPrograma()
		{
			object datos;
			Cliente(Login).BuscarPathProgramaArreglo(new object[] { "P1", "P2" }, "par", "A", "ADMIN", out datos);
			Assert.Equal(new object[] { "BuscarPathProgramaArreglo[P1|par|A|ADMIN] ADMIN@01", "BuscarPathProgramaArreglo[P2|par|A|ADMIN] ADMIN@01" }, (object[])datos);
		}

		[Fact]
		public void GenerarRMT_DevuelveRetorno()
		{
			Assert.Equal(3, Cliente(Login).GenerarRMT(new object[] { "a", "b", "c" }));
		}

		[Fact]
		public void AsignaEmpresa_QuedaEnLaSesion()
		{
			AppServerClient cliente = Cliente(Login);
			cliente.AsignaEmpresa(new object[] { "02" });
			// Company 02 replaces the login's 01 in the session.
			Assert.Equal("AS_GetProviderNames[] ADMIN@02", cliente.AS_GetProviderNames());
		}

		[Fact]
		public void EjecutarSQL_DevuelveDatos()
		{
			object datos;
			string error;
			Assert.Equal(0, Cliente(Login).EjecutarSQL(new object[] { "SELECT 1", "01" }, out datos, out error));
			Assert.Equal(new object[] { "EjecutarSQL[SELECT 1|01] ADMIN@01" }, (object[])datos);
			Assert.Equal("", error);
		}

		[Fact]
		public void PNmCalRango_DevuelveDatos()
		{
			object datos;
			string error;
			Assert.Equal(0, Cliente(Login).PNmCalRango(new object[] { 1, 10 }, out datos, out error));
			Assert.Equal(new object[] { "PNmCalRango[1|10] ADMIN@01" }, (object[])datos);
			Assert.Equal("", error);
		}

		[Fact]
		public void FallaDelServidor_LlegaComoCOMExceptionConSuMensaje()
		{
			AppServerClient cliente = Conectar();
			COMException error = Assert.Throws<COMException>(() => cliente.AS_GetProviderNames());
			Assert.Equal("Sesión sin ingreso: llame primero a ProgramLogin", error.Message);
		}

		[Fact]
		public void Reconexion_IngresaDeNuevoYRepiteLaLlamada()
		{
			AppServerClient cliente = Cliente(Login);
			// The restart drops the session; the client is expected to log in again with the
			// stored login and repeat the call, so the echo still shows ADMIN@01.
			ReiniciarServidor();
			int recsOut;
			object parametros = "x";
			object ownerData = "od";
			Assert.Equal("AS_GetRecords[dsp|5|0|SELECT 1|[x]|od] ADMIN@01", cliente.AS_GetRecords("dsp", 5, out recsOut, 0, "SELECT 1", ref parametros, ref ownerData));
		}

		[Fact]
		public void Reconexion_GenericNoReconectaYDaElMensajeDeInactividad()
		{
			AppServerClient cliente = Cliente(Login);
			// Generic, unlike AS_GetRecords, is expected not to reconnect; it should fail with the
			// inactivity message at the end of the COMException text.
			ReiniciarServidor();
			object datos;
			COMException error = Assert.Throws<COMException>(() => cliente.Generic(DBNull.Value, out datos));
			Assert.EndsWith("El tiempo de inactividad ha sido superado, por favor ingrese nuevamente", error.Message);
		}

		[Fact]
		public void Reconexion_ConIngresoRechazadoDaElTextoDelRechazo()
		{
			AppServerClient cliente = Cliente(new object[] { "01" });
			ReiniciarServidor();
			int recsOut;
			object parametros = "x";
			object ownerData = "od";
			COMException error = Assert.Throws<COMException>(() => cliente.AS_GetRecords("dsp", 5, out recsOut, 0, "SELECT 1", ref parametros, ref ownerData));
			Assert.StartsWith("Faltan datos de ingreso", error.Message);
		}

		[Fact]
		public void Dispose_CierraLaConexion()
		{
			AppServerClient cliente = Cliente(Login);
			cliente.Dispose();
			// Any call after Dispose is expected to throw COMException.
			Assert.Throws<COMException>(() => cliente.BuscarFechaServidor());
		}
	}
}
