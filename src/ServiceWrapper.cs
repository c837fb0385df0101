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
		/// <param name="ip">IP </param>
		/// <param name="puerto">Puerto </param>
		public ServiceWrapper(string ip, string puerto)
		{
			ChannelFactory<T> factory = new ChannelFactory<T>(new NetTcpBinding(), new EndpointAddress("net.tcp://" + ip + ":" + puerto + "/AppServer"));
			Channel = factory.CreateChannel();
		}

		/// <summary>
		/// Canal del contrato
		/// </summary>
		public T Channel { get; private set; }
	}
}
