// Stand-in for the maker's update library, whose update server can't be had here.
// It always answers that there is no newer version.
namespace CILSoftwareUpdater
{
	public class Updater
	{
		public bool CheckForUpdates(string product, string version)
		{
			return false;
		}
	}
}
