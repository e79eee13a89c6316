/*
 * Plain data holder that pairs a title with a subtitle for one core feature entry.
 */
namespace ObnoTix.Models
{
	public class OurCoreFeatureModel
	{
		public OurCoreFeatureModel ()
		{
		}

		public string Title { get; set; }
		public string Subtitle { get; set; }
	}
}
