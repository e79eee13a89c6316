/*
 * Plain data holder for a video link, an image link and a description.
 */
namespace ObnoTix
{
	public class VideoModel
	{
		public VideoModel ()
		{
		}

		public string VideoUrl { get; set; }
		public string ImageUrl { get; set; }
		public string Description { get; set; }

	}
}
