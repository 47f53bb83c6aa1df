/*
 * Wraps a WebAii Manager handed to the constructor and keeps it in a private field.
 */
#region Using Directives
#endregion

namespace _01908___Support
{
	public class Applications
	{
		private ArtOfTest.WebAii.Core.Manager _manager;
	
		#region [ Constructor ] 
	
		public Applications(ArtOfTest.WebAii.Core.Manager manager)
		{
			_manager = manager;
		}
	
		#endregion
	}
}
