namespace CommHelpers
{
	/// <summary>
	/// The keys a control's BeanMappers use or share.
	/// </summary>
	public class BeanKeys : System.Collections.CollectionBase
	{
		public BeanKeys()
		{}
	}
}
