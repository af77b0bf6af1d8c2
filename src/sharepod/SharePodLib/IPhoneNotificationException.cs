using System.Runtime.CompilerServices;

namespace IPhoneConnector
{
	public class IPhoneNotificationException : System.Exception
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IPhoneNotificationException()
			: base(SharePodLib.StringTable.GetString(43170))
		{
        }
	}
}
