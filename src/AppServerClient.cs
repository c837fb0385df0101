using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using Midas;

namespace RemoteClient
{
	[ComVisibleAttribute(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("E22C0823-BC16-4C8B-B685-D3FD3C170349")]
    [ProgId("KNmRquicBD.KNmRquic")]
    public class AppServerClient : IAppServerClient, IAppServer, IDisposable
	{
		#region KAppserver

        private RemoteClient.ServiceReference.IAppServerService com;

        private object g_data_in, g_data_out;
        private String g_Txterror;
        private String g_IP;
        private String g_Puerto;
		private String Message = "El tiempo de inactividad ha sido superado, por favor ingrese nuevamente";
		
		#region Metodos Adicionales

		private void InicializaServer()
        {
            Set_Appserver(g_IP, g_Puerto);
            if (ProgramLogin(g_data_in, out g_data_out, out g_Txterror) != 0)
            {
                throw new COMException(g_Txterror);
            }
        }
		#endregion

		/// <summary>
		///inicializa el Active Class de conexión a Appserver
		/// </summary>
		/// <param name="valueA">IP </param>
		/// <param name="valueB">Puerto </param>
		public void Set_Appserver(string valueA, string valueB)
		{
			g_IP = valueA;
            g_Puerto = valueB;
            if (com != null)
            {
                ((IClientChannel)com).Abort();
            }
            com = new KactusDiscovery.ServiceWrapper<RemoteClient.ServiceReference.IAppServerService>(valueA, valueB).Channel;
		}
		#region IAppServer Members
		/// <summary>
        /// vie MIDAS Con un número de registros 
        /// </summary>
        /// <param name="ProviderName">Nombre del proveedor</param>
        /// <param name="Delta">Datos retornados por el Cliente</param>
        /// <param name="MaxErrors">Máximos errores por retorno</param>
        /// <param name="ErrorCount">Retorno de errores</param>
        /// <param name="OwnerData">Parámetros de llamada a Metodos</param>
        /// <returns>Retorno de los datos</returns>
        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
        {
            try 
            {
                object Result = com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData); 
                if (Result == null)
                {
                    return DBNull.Value;
                }
                return Result;
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException)
            {
                InicializaServer();
                object Result = com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData); 
                if (Result == null)
                {
                    return DBNull.Value;
                }
                return Result;
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
        }
        /// <summary>
        /// Vie MIDAS Con un número de registros 
        /// </summary>
        /// <param name="ProviderName">Nombre del proveedor</param>
        /// <param name="Count">Número de registros requeridos</param>
        /// <param name="RecsOut">Retorno número de registros</param>
        /// <param name="Options">Parámetros de llamada a Metodos</param>
        /// <param name="CommandText">Consulta SQL</param>
        /// <param name="Params">Parámetros de Llamada</param>
        /// <param name="OwnerData">Generalmente se usa para retornar un Query</param>
        /// <returns>Retorno de los datos</returns>
        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object Params, ref object OwnerData)
        {
            object[] arrStData;
			if (CommandText == null)
			{
				CommandText = "";
			}
			if (Params is DBNull)
			{
				Params = "";
			}
			if (Params is object[])
			{
            	arrStData = (object[])Params;
			}
			else
			{
				arrStData = new object[1];
				arrStData[0] = Params;
			}
            try
            {
            	object Result = com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref arrStData, ref OwnerData);  
				Params = "";
				return Result; 
			}
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException)
            {
                InicializaServer(); 
                object Result = com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref arrStData, ref OwnerData); 
				Params = "";
				return Result; 
            }
            catch (TimeoutException)
            {
                InicializaServer(); 
                object Result = com.AS_GetRecords(ProviderName, Count, out RecsOut, Options, CommandText, ref arrStData, ref OwnerData); 
				Params = "";
				return Result; 
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
        }
        /// <summary>
        /// Vie MIDAS pasa objetos para el Server
        /// </summary>
        /// <param name="ProviderName">Nombre del proveedor</param>
        /// <param name="Data">Parámetros</param>
        /// <returns>Retorno de los datos</returns>
        public object AS_DataRequest(string ProviderName, object Data)
        {
            object[] arrStData;
			if (!(Data is DBNull))
			{
            	arrStData = (object[])Data;
			}
			else
			{
				arrStData = new object[1];
				arrStData[0] = "";
			}
            try
            {
                return com.AS_DataRequest(ProviderName, arrStData); 
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException)
            {
                InicializaServer(); 
                return com.AS_DataRequest(ProviderName, arrStData); 
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
        }
		/// <summary>
		/// Vie MIDAS
		/// </summary>
		/// <returns>Retorno de los datos</returns>
		public object AS_GetProviderNames()
		{
            try
            {
                return com.AS_GetProviderNames(); 
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException)
            {
                InicializaServer(); 
                return com.AS_GetProviderNames(); 
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
		}
        /// <summary>
        /// Retorno de la estructura de los datos
        /// </summary>
        /// <param name="ProviderName">Nombre del proveedor</param>
        /// <param name="OwnerData">Parámetros de llamada a Metodos</param>
        /// <returns>Retorno de los datos</returns>
        public object AS_GetParams(string ProviderName, ref object OwnerData)
        {
            try
            {
                return com.AS_GetParams(ProviderName, ref OwnerData); 
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException)
            {
                InicializaServer(); 
                return com.AS_GetParams(ProviderName, ref OwnerData); 
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
        }
        /// <summary>
        /// Actualiza un registro
        /// </summary>
        /// <param name="ProviderName">Nombre del proveedor</param>
        /// <param name="Row">Nuevo registro</param>
        /// <param name="RequestType">Parámetros de llamada a Metodos</param>
        /// <param name="OwnerData">Retorno de errores</param>
        /// <returns>Retorno de los datos</returns>
        public  object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
        {
            try
            {
                return com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData); 
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException)
            {
                InicializaServer(); 
                return com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData); 
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
        }

        /// <summary>
        /// Ejecuta una sentencia SQL sin retorno de resultado
        /// </summary>
        /// <param name="ProviderName">Nombre del proveedor</param>
        /// <param name="CommandText">Consulta SQL</param>
        /// <param name="Params">Parámetros de llamada a Metodos</param>
        /// <param name="OwnerData">Retorno de errores</param>
		public  void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
        {
            try
            {
                com.AS_Execute(ProviderName, CommandText, ref Params, ref OwnerData); 
          
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
        }
		#endregion
        /// <summary>
        /// Verifica la conexión del usuario
        /// </summary>
        /// <param name="p_data_in">Parametros de entrada: Empresa,Programa,Tipo Usuario,Codigo Usuario,Estacion Trabajo,Tipo BD,Version,Compressed</param>
        /// <param name="p_data_out">Parámetros de retorno: Opciones del menú,Path del programa</param>
        /// <param name="p_txtError">Retorno de error</param>
        /// <returns>Retorno de los datos</returns>
		public int ProgramLogin(object p_data_in, out object p_data_out, out string p_txtError)
        {
            try
            {
                g_data_in = p_data_in;
                object[] paramIN = (object[])p_data_in;
                object[] paramOUT;
                int res = com.ProgramLogin(paramIN, out paramOUT, out p_txtError);
                p_data_out = paramOUT;
                return res;
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                p_data_out = 0;
                p_txtError = ex.Message;
                return 0;
            }
            catch (TimeoutException ex)
            {
                p_data_out = 0;
                p_txtError = ex.Message;
                return 0;
            }
            catch (Exception ex)
            {
                throw new COMException(ex.Message);
            }

        }
		
	    /// <summary>
	    /// proceso generico donde el inicio me dice donde comienza el proceso que va a ejecutar
	    /// </summary>
        /// <param name="pDataIN">Parámetros de llamada a Metodos</param>
        /// <param name="pDataOUT">Parámetros de pasa retorno a Metodos</param>
        /// <returns>Retorno de los datos</returns>
	    public int Generic(object pDataIN,out object pDataOUT)
        {
        	object[] arrStData;
        	if (pDataIN is DBNull)
	        {
				arrStData=new object[1];
				arrStData[0]="";
	        }
	        else
	        {
				arrStData=(object[])pDataIN;
	        }
            try
			{
            	object[] arrStDataOut;
				int intRetorno = com.Generic(arrStData,out arrStDataOut);
				pDataOUT = arrStDataOut;
				return intRetorno;
        	}
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + ex.Message);
            }
        }
		/// <summary>
		/// Esta funcion retorna la fecha del servidor
		/// </summary>
		/// <returns>Retorno de los datos</returns>
		public DateTime BuscarFechaServidor()
		{
            try
			{
            	return com.BuscarFechaServidor();
        	}
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + ex.Message);
            }
		}
		/// <summary>
		/// Este procedimiento actualiza salidas de un programa
		/// </summary>
		/// <param name="pStCodProg">Codigo del programa</param>
		public void ActualizarSalidas(string pStCodProg)
		{
            try
			{
            	com.ActualizarSalidas(pStCodProg);
        	}
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + ex.Message);
            }
		}
		/// <summary>
		/// Busca el path del programa por getWindow recibiendo un arreglo
		/// </summary>
		/// <param name="pArrPrograma">Arreglo de programas recibidos</param>
		/// <param name="pStParams">Parámetros</param>
		/// <param name="pStTipUsua">Tipo de Usuario</param>
		/// <param name="pStCodUsua">Código de Usuario</param>
		/// <param name="pDataOUT">Retorno de los datos</param>
		public void BuscarPathProgramaArreglo(object pArrPrograma,string pStParams,string pStTipUsua,string pStCodUsua,out object pDataOUT)
		{
            try
			{
            	object[] arrStProceso=(object[])pArrPrograma;
            	object[] arrStDataOut;
            	com.BuscarPathProgramaArreglo(arrStProceso,pStParams,pStTipUsua,pStCodUsua,out arrStDataOut);
				pDataOUT = arrStDataOut;        	
			}
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (Exception ex)
            {
				throw new COMException(ex.GetType().FullName + "  " + ex.Message);
            }
		}
		
		public int GenerarRMT(object pDataIN)
		{
            try
			{
            	object[] arrStDataIN = (object[])pDataIN;
				return com.GenerarRMT(arrStDataIN);
			}            	
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (Exception ex)
            {
				throw new COMException(ex.GetType().FullName + "  " + ex.Message);
            }
		}

		public void AsignaEmpresa(object pDataIN)
		{
            try
			{
            	object[] arrStData=(object[])pDataIN;
            	com.AsignaEmpresa(arrStData);
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (Exception ex)
            {
				throw new COMException(ex.GetType().FullName + "  " + ex.Message);
            }
		}

        /// <summary>
        /// Ejecuta una sentencia SQL Retornando los datos
        /// </summary>
        /// <param name="pDataIN">Sentencia SQL, Empresa</param>
        /// <param name="pDataOUT">Retorno de los datos</param>
        /// <param name="pStError">Retorno de errores</param>
        /// <returns>Retorno de los datos</returns>
        public int EjecutarSQL(object pDataIN, out object pDataOUT, out string pStError)
        {
            try
            {
                object[] arrStData = (object[])pDataIN;
                object[] arrStDataOut;
                int retorno = com.EjecutarSQL(arrStData, out arrStDataOut, out pStError);
                pDataOUT = arrStDataOut;
                return retorno;
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException)
            {
                InicializaServer();
                object[] arrStData = (object[])pDataIN;
                object[] arrStDataOut;
                int retorno = com.EjecutarSQL(arrStData, out arrStDataOut, out pStError);
                pDataOUT = arrStDataOut;
                return retorno;
            }
            catch (TimeoutException)
            {
                InicializaServer();
                object[] arrStData = (object[])pDataIN;
                object[] arrStDataOut;
                int retorno = com.EjecutarSQL(arrStData, out arrStDataOut, out pStError);
                pDataOUT = arrStDataOut;
                return retorno;
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + ex.Message);
            }
        }    

        public int PNmCalRango(object pDataIn, out object pDataOut, out string pStError)
        {
            try
            {
                object[] arrStData = (object[])pDataIn;
                object[] arrStDataOut;
                int retorno = com.PNmCalRango(arrStData, out arrStDataOut, out pStError);
                pDataOut = arrStDataOut;
                return retorno;
            }
            catch (FaultException fault)
            {
                throw new COMException(fault.Message);
            }
            catch (CommunicationException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (TimeoutException ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + this.Message);
            }
            catch (Exception ex)
            {
                throw new COMException(ex.GetType().FullName + "  " + ex.Message);
            }
        }
		#endregion

        private void OnChannelFaulted(object sender, EventArgs e)
        {
        }

        public void Dispose()
        {
            if (com != null)
            {
                if (((IClientChannel)com).State == CommunicationState.Faulted)
                {
                    ((IClientChannel)com).Abort();
                }
                else
                {
                    ((IClientChannel)com).Close();
                }
            }
        }
	}

	[ComVisibleAttribute(true)]
	[GuidAttribute("B06779AD-6510-4233-A49F-62D8DED84F34")]
    public interface IAppServerClient
    {
        void Set_Appserver(string valueA, string valueB);
        int ProgramLogin(object p_data_in, out object p_data_out, out string p_txtError);
        int Generic(object pDataIN, out object pDataOUT);
        DateTime BuscarFechaServidor();
        void ActualizarSalidas(string pStCodProg);
        void BuscarPathProgramaArreglo(object pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object pDataOUT);
        int GenerarRMT(object pDataIN);
        void AsignaEmpresa(object pDataIN);
        int EjecutarSQL(object pDataIN, out object pDataOUT, out string pStError);
        int PNmCalRango(object pDataIn, out object pDataOut, out string pStError);
    }
}

namespace RemoteClient.ServiceReference
{
    using System;

    /// <summary>
    /// Representa la interfaz de un contrato WCF
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://kactus", ConfigurationName="ServiceReference.IKNmRquicWCF", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IAppServerService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AS_ApplyUpdates", ReplyAction="http://kactus/IKNmRquicWCF/AS_ApplyUpdatesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AS_GetRecords", ReplyAction="http://kactus/IKNmRquicWCF/AS_GetRecordsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AS_DataRequest", ReplyAction="http://kactus/IKNmRquicWCF/AS_DataRequestResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_DataRequest(string ProviderName, object[] Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AS_GetProviderNames", ReplyAction="http://kactus/IKNmRquicWCF/AS_GetProviderNamesResponse")]
        object AS_GetProviderNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AS_GetParams", ReplyAction="http://kactus/IKNmRquicWCF/AS_GetParamsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_GetParams(string ProviderName, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AS_RowRequest", ReplyAction="http://kactus/IKNmRquicWCF/AS_RowRequestResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AS_Execute", ReplyAction="http://kactus/IKNmRquicWCF/AS_ExecuteResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/ProgramLogin", ReplyAction="http://kactus/IKNmRquicWCF/ProgramLoginResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/Generic", ReplyAction="http://kactus/IKNmRquicWCF/GenericResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int Generic(object[] pDataIN, out object[] pDataOUT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/BuscarFechaServidor", ReplyAction="http://kactus/IKNmRquicWCF/BuscarFechaServidorResponse")]
        System.DateTime BuscarFechaServidor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/ActualizarSalidas", ReplyAction="http://kactus/IKNmRquicWCF/ActualizarSalidasResponse")]
        void ActualizarSalidas(string pStCodProg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/BuscarPathProgramaArreglo", ReplyAction="http://kactus/IKNmRquicWCF/BuscarPathProgramaArregloResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/GenerarRMT", ReplyAction="http://kactus/IKNmRquicWCF/GenerarRMTResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int GenerarRMT(object[] pDataIN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/AsignaEmpresa", ReplyAction="http://kactus/IKNmRquicWCF/AsignaEmpresaResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        void AsignaEmpresa(object[] pDataIN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/EjecutarSQL", ReplyAction="http://kactus/IKNmRquicWCF/EjecutarSQLResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmRquicWCF/PNmCalRango", ReplyAction="http://kactus/IKNmRquicWCF/PNmCalRangoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int PNmCalRango(object[] pDataIn, out object[] pDataOut, out string pStError);
    }
}
