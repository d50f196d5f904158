namespace CommHelpers
{
	/// <summary>
	/// A notification handed along with a communication or a load/save of a group.
	/// </summary>
	public class Notification
	{
	}
}
