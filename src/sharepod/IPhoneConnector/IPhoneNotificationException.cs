/*
 * Defines an exception whose message is looked up by numeric ID from the shared string table.
 */
namespace IPhoneConnector
{
	public class IPhoneNotificationException : System.Exception
	{
		public IPhoneNotificationException()
			: base(SharePodLib.StringTable.GetString(43170))
		{
        }
	}
}
