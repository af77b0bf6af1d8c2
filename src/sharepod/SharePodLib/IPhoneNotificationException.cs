using System.Runtime.CompilerServices;

namespace IPhoneConnector
{
	public class IPhoneNotificationException : System.Exception
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IPhoneNotificationException()
			: base(zxgLSKqVcauQHbC4GfN.WSh9PmqKCQdXgBU0stl.tUGHqnxQbM(43170))
		{
        }
	}
}
