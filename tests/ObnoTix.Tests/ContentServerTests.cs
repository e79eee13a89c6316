using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ObnoTix.Models;
using ObnoTix.Stores;
using Xunit;

namespace ObnoTix.Tests
{
    public class ContentServerTests : PhoneTest
    {
        /// <summary>
        /// The content folder beside the test binaries holds the files served here.
        /// </summary>
        private static readonly string Content = Path.Combine(AppContext.BaseDirectory, "content");

        [Fact]
        public void ConfessionsAndVideosListWhatTheServerServes()
        {
            Serve(Content);
            Start();

            // In menu order, 4 is the gallery, 5 Confessions and 6 Videos.
            Do("5");
            Assert.Equal(new[] { "Sasha", "Kai" }, Items.Cast<ConfessionModel>().Select(confession => confession.Name));
            Do("menu", "6");
            Assert.Equal(new[] { "http://www.teamculture.example/assets/served1.mp4", "http://www.teamculture.example/assets/served2.mp4" },
                Items.Cast<VideoModel>().Select(video => video.VideoUrl));
        }

        [Fact]
        public void GalleryTabsSwitchBetweenTheServedCountries()
        {
            Serve(Content);
            Start();

            Do("4");
            // The gallery opens on the MY tab, and each tap then swaps the list to that country's
            // images.
            Assert.Equal(new[] { "my1", "my2", "my3" }, Images());
            Do("tap TH");
            Assert.Equal(new[] { "th1", "th2" }, Images());
            Do("tap PH");
            Assert.Equal(new[] { "ph1", "ph2", "ph3" }, Images());
            Do("tap ID");
            Assert.Equal(new[] { "id1", "id2" }, Images());
            Do("tap MY");
            Assert.Equal(new[] { "my1", "my2", "my3" }, Images());
        }

        [Fact]
        public void ACountryMissingFromTheServedGalleryShowsAnEmptyList()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(folder, "galtemexLife.json"),
                "[{\"Section\":\"galtemex TH\",\"Images\":[{\"ImageUrl\":\"http://www.teamculture.example/images/served_th1.jpg\"}]}]");
            Serve(folder);
            Start();

            Do("4");
            // MY, which the page opens on, is absent from this file, so its list is empty.
            Assert.Empty(Items);
            Do("tap TH");
            Assert.Equal(new[] { "th1" }, Images());
            Do("tap PH");
            Assert.Empty(Items);
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<html>not json</html>")]
        public void FailedFetchesGiveNullAndThePagesFallBackToTheStore(string body)
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            foreach (var file in new[] { "galtemexLife.json", "confessions.json", "videos.json" })
            {
                // With a null body no file is written, so every request gets a 404; otherwise each
                // file holds text that is not JSON.
                if (body != null)
                {
                    File.WriteAllText(Path.Combine(folder, file), body);
                }
            }
            Serve(folder);
            var service = new DataService();

            // Both failures, a 404 and an unparseable body, come back as null rather than as an
            // exception.
            Assert.Null(service.GetImageGallery().Result);
            Assert.Null(service.GetConfessions().Result);
            Assert.Null(service.GetVideos().Result);

            Start();
            var store = new DataStore();
            Do("5");
            Assert.Equal(store.GetConfessions().Select(confession => confession.Name), Items.Cast<ConfessionModel>().Select(confession => confession.Name));
            Do("menu", "6");
            Assert.Equal(store.GetVideos().Select(video => video.VideoUrl), Items.Cast<VideoModel>().Select(video => video.VideoUrl));
            Directory.Delete(folder, true);
        }

        private IEnumerable<string> Images()
        {
            // Reduces each served URL to its short name; for example, one ending in served_th1.jpg
            // gives th1.
            return Items.Cast<ImageModel>().Select(image => image.ImageUrl.Split("served_")[1].Replace(".jpg", ""));
        }
    }
}
