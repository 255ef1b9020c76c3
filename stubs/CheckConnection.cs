// Stand-in for the CheckConnection library: whether a network is available, from System.Net.NetworkInformation.
using System.Net.NetworkInformation;

namespace CheckConnection
{
	public class isConnected
	{
		public bool Connected()
		{
			return NetworkInterface.GetIsNetworkAvailable();
		}
	}
}
