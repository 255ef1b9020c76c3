// Stand-in for Microsoft.Bcl.Async's TaskEx, which no registry serves here: hands on to Task.Delay.
namespace System.Threading.Tasks
{
	public static class TaskEx
	{
		public static Task Delay(int millisecondsDelay)
		{
			return Task.Delay(millisecondsDelay);
		}
	}
}
