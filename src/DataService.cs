/*
 * Fetches three JSON lists (gallery, confessions, videos) over HTTP and deserializes each into a
 * list of model objects. Each fetch asks the DataStore for its URL, issues a GET on one HttpClient
 * shared by the instance, and parses the body with Newtonsoft.Json. All three methods follow the
 * same contract: they return the list on success and null when the URL is missing, the status is
 * not a success, or any exception is thrown.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ObnoTix.Models;
using Newtonsoft.Json;
using ObnoTix.Stores;
using ModernHttpClient;

namespace ObnoTix
{
    public class DataService
    {
        /// <summary>
        /// URLs are read from the store on every call rather than cached in this class.
        /// </summary>
        private DataStore _store;
        private HttpClient _client;

        public DataService()
        {
            _store = new DataStore();

            // NativeMessageHandler from ModernHttpClient sends requests through the platform's
            // native networking stack, and this one client serves every request this instance
            // makes.
            _client = new HttpClient(new NativeMessageHandler());
        }


        /// <summary>
        /// Gets the image gallery.
        /// </summary>
        /// <returns>The image gallery.</returns>
        public async Task<IList<GalleryModel>> GetImageGallery()
        {
            var galleryUrl = _store.galtemexLifeGalleryUrl();
            // A null or empty URL returns null without any request, so the caller gets the same
            // result as a failed fetch.
            if (string.IsNullOrEmpty(galleryUrl))
                return null;

            try
            {
                HttpResponseMessage response = await _client.GetAsync(galleryUrl);

                // A non-success status such as 404 skips the body and falls through to the final
                // return null.
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    // The body must be a JSON array of gallery objects; malformed JSON throws
                    // JsonException, which is swallowed below.
                    return JsonConvert.DeserializeObject<List<GalleryModel>>(content);
                }
            }
            catch (Newtonsoft.Json.JsonException)
            {
            }
            catch (HttpRequestException)
            {
            }
            catch (Exception)
            {
            }

            // Null covers every failure path, so callers cannot tell a missing URL from a network
            // or parse error.
            return null;
        }


        /// <summary>
        /// Gets the confessions.
        /// </summary>
        /// <returns>The confessions.</returns>
        public async Task<IList<ConfessionModel>> GetConfessions()
        {
            var confessionsUrl = _store.ConfessionsUrl();
            if (string.IsNullOrEmpty(confessionsUrl))
                return null;

            try
            {
                HttpResponseMessage response = await _client.GetAsync(confessionsUrl);

                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    // Same pattern as the gallery fetch, but the array is deserialized into
                    // ConfessionModel items.
                    return JsonConvert.DeserializeObject<List<ConfessionModel>>(content);
                }
            }
            catch (JsonException)
            {
            }
            catch (HttpRequestException)
            {
            }
            catch (Exception)
            {
            }

            return null;
        }


        /// <summary>
        /// Gets the videos.
        /// </summary>
        /// <returns>The videos.</returns>
        public async Task<IList<VideoModel>> GetVideos()
        {
            var url = _store.VideosUrl();
            if (string.IsNullOrEmpty(url))
                return null;

            try
            {
                HttpResponseMessage response = await _client.GetAsync(url);

                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    // Same pattern again, but the array is deserialized into VideoModel items.
                    return JsonConvert.DeserializeObject<List<VideoModel>>(content);
                }
            }
            catch (JsonException)
            {
            }
            catch (HttpRequestException)
            {
            }
            catch (Exception)
            {
            }

            return null;
        }

    }
}
