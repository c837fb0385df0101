// Stand-in for the application server (the WCF service behind IAppServerService, with MIDAS
// providers over a company database), which is not rebuilt here. It keeps one session per
// channel and answers each call with what the call sent, the session's login and its company.
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using RemoteClient.ServiceReference;

namespace AppServerStandIn
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
	public class AppServerService : IAppServerService
	{
		private object[] login;
		private string empresa, salidas;

		/// <summary>
		/// Abre el servicio en net.tcp://127.0.0.1:puerto/AppServer
		/// </summary>
		public static ServiceHost Iniciar(int puerto)
		{
			ServiceHost host = new ServiceHost(typeof(AppServerService));
			host.AddServiceEndpoint(typeof(IAppServerService), new NetTcpBinding(), "net.tcp://127.0.0.1:" + puerto + "/AppServer");
			host.Open();
			return host;
		}

		public static void Main(string[] args)
		{
			Iniciar(int.Parse(args[0]));
			Console.WriteLine("AppServerStandIn escuchando en net.tcp://127.0.0.1:" + args[0] + "/AppServer");
			Thread.Sleep(Timeout.Infinite);
		}

		private static string Texto(object valor)
		{
			object[] arreglo = valor as object[];
			if (arreglo != null)
			{
				return "[" + string.Join("|", arreglo.Select(Texto)) + "]";
			}
			return Convert.ToString(valor, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Respuesta hecha de lo enviado, con el usuario, la empresa y las salidas de la sesión
		/// </summary>
		private string Respuesta(string operacion, params object[] datos)
		{
			if (login == null)
			{
				throw new FaultException("Sesión sin ingreso: llame primero a ProgramLogin");
			}
			return operacion + Texto(datos) + " " + login[3] + "@" + empresa + (salidas == null ? "" : " salidas " + salidas);
		}

		public int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError)
		{
			pDataOUT = null;
			if (pDataIN == null || pDataIN.Length < 8)
			{
				pStError = "Faltan datos de ingreso: Empresa,Programa,Tipo Usuario,Codigo Usuario,Estacion Trabajo,Tipo BD,Version,Compressed";
				return 1;
			}
			if (string.IsNullOrEmpty(Texto(pDataIN[3])))
			{
				pStError = "Código de usuario vacío";
				return 1;
			}
			login = pDataIN;
			empresa = Texto(pDataIN[0]);
			pDataOUT = new object[] { "Opciones de " + Texto(pDataIN[1]) + " para " + Texto(pDataIN[2]) + " " + Texto(pDataIN[3]), empresa + "/" + Texto(pDataIN[1]) };
			pStError = "";
			return 0;
		}

		public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
		{
			OwnerData = Respuesta("AS_ApplyUpdates", ProviderName, Delta, MaxErrors, OwnerData);
			ErrorCount = 0;
			return null;
		}

		public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData)
		{
			RecsOut = Count;
			return Respuesta("AS_GetRecords", ProviderName, Count, Options, CommandText, Params, OwnerData);
		}

		public object AS_DataRequest(string ProviderName, object[] Data)
		{
			return Respuesta("AS_DataRequest", ProviderName, Data);
		}

		public object AS_GetProviderNames()
		{
			return Respuesta("AS_GetProviderNames");
		}

		public object AS_GetParams(string ProviderName, ref object OwnerData)
		{
			return Respuesta("AS_GetParams", ProviderName, OwnerData);
		}

		public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
		{
			return Respuesta("AS_RowRequest", ProviderName, Row, RequestType, OwnerData);
		}

		public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
		{
			OwnerData = Respuesta("AS_Execute", ProviderName, CommandText, Params, OwnerData);
		}

		public int Generic(object[] pDataIN, out object[] pDataOUT)
		{
			pDataOUT = new object[] { Respuesta("Generic", pDataIN) };
			return 0;
		}

		public DateTime BuscarFechaServidor()
		{
			Respuesta("BuscarFechaServidor");
			return DateTime.Now;
		}

		public void ActualizarSalidas(string pStCodProg)
		{
			Respuesta("ActualizarSalidas", pStCodProg);
			salidas = pStCodProg;
		}

		public void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT)
		{
			pDataOUT = pArrPrograma.Select(programa => (object)Respuesta("BuscarPathProgramaArreglo", programa, pStParams, pStTipUsua, pStCodUsua)).ToArray();
		}

		public int GenerarRMT(object[] pDataIN)
		{
			Respuesta("GenerarRMT", pDataIN);
			return pDataIN.Length;
		}

		public void AsignaEmpresa(object[] pDataIN)
		{
			Respuesta("AsignaEmpresa", pDataIN);
			empresa = Texto(pDataIN[0]);
		}

		public int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError)
		{
			pDataOUT = new object[] { Respuesta("EjecutarSQL", pDataIN) };
			pStError = "";
			return 0;
		}

		public int PNmCalRango(object[] pDataIn, out object[] pDataOut, out string pStError)
		{
			pDataOut = new object[] { Respuesta("PNmCalRango", pDataIn) };
			pStError = "";
			return 0;
		}
	}
}
