/*
 * Declares an empty public class with no behaviour beyond construction.
 */
namespace RollBackInterfaceService
{
	public class NoOpPlaceholder
	{
		public NoOpPlaceholder()
		{
		}
	}
}
