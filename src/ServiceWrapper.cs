using System.ServiceModel;

namespace KactusDiscovery
{
	/// <summary>
	/// Crea el canal WCF (net.tcp) hacia el servidor de aplicaciones
	/// </summary>
	/// <typeparam name="T">Contrato del servicio</typeparam>
	public class ServiceWrapper<T>
	{
		/// <summary>
		/// Abre el canal a net.tcp://IP:Puerto/AppServer
		/// </summary>
		/// <param name="valueA">IP </param>
		/// <param name="valueB">Puerto </param>
		public ServiceWrapper(string valueA, string valueB)
		{
			ChannelFactory<T> factory = new ChannelFactory<T>(new NetTcpBinding(), new EndpointAddress("net.tcp://" + valueA + ":" + valueB + "/AppServer"));
			Channel = factory.CreateChannel();
		}

		/// <summary>
		/// Canal del contrato
		/// </summary>
		public T Channel { get; private set; }
	}
}
