/*
 * Holds one image URL, used as an item in the image lists.
 */
namespace ObnoTix.Models
{
    public class ImageModel
    {
        public ImageModel(string imageUrl)
        {
            this.ImageUrl = imageUrl;
        }

        public  string ImageUrl { get; set; }
    }
}
