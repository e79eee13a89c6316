/*
 * Holds one named gallery section with its images, plus integer identifiers for the app's
 * sections.
 */
using System.Collections.Generic;

namespace ObnoTix.Models
{
    public class GalleryModel
    {
        public GalleryModel()
        {
        }


		public string Section { get; set; }
        
		public List<ImageModel> Images { get; set; }
    }


	/// <summary>
	/// Menu is -1, outside the 0 to 6 run that numbers the other sections.
	/// </summary>
	public static class Sections {
		public const int Menu = -1;
		public const int OurCore = 0;
		public const int OurValues = 1;
		public const int OurPeople = 2;
		public const int galtemexLife = 3;
		public const int Confessions = 4;
		public const int Videos = 5;
		public const int JoinUs = 6;
	}
}
