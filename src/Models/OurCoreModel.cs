/*
 * Holds the fixed text, image addresses and feature list for the "our core" screen. Every member
 * is either a constant or a read-only property, so the class keeps no state and needs no setup.
 * Because constants are copied into any assembly that uses them, changing a string here only takes
 * effect once the code that reads it is rebuilt.
 */
using System.Collections.Generic;

namespace ObnoTix.Models
{
    public static class OurCoreModel
    {
        /// <summary>
        /// This text has no embedded line breaks, so how it wraps is left to whatever displays it.
        /// </summary>
        public const string TopSummary = "Imagine being able to access a crazy huge selection of THOUSANDS of TV shows, movies and more. From all over the globe - shows from Hollywood and Hong Kong, Seoul and Shanghai, Thailand and Tokyo… And imagine being able to watch it wherever you want, whenever you want, 24/7 on your phone, laptop, tablet or TV. You can even download and watch it offline. All for less than the price of a cup of coffee.";

        public const string ThatsText = "THAT'S";

        public const string OurVision = "Our Vision";
        /// <summary>
        /// Each "\n \n" pair puts a line holding a single space between paragraphs, so the spacing
        /// lives inside the string. A label shows these as blank lines without any extra layout.
        /// </summary>
        public const string OurVisionSummary = "To be the new face of entertainment, bring the world’s best content to people, localized to each market, at a price that everyone can afford. Ultimately, to lead the internet entertainment revolution in emerging markets, redefining television for 1 billion people.\n \n \nBUT WHY EMERGING MARKETS?\n \n“WHY NOT?”, says our bratty/curious inner-child. Because the truth is, there’s a bigger purpose to all of this. Focusing on emerging markets means we can TRULY make a difference and enrich lives. Introducing an enjoyable service that attracts people will open them up to the amazing wonders of Internet connectivity and services.\n \nBecause it’s not an easy feat and we relish the challenge. Creating a world-class Internet TV product that can work within the limitations of infrastructure and device constraints; convenient payment options that are relevant and accessible; and a personalised service that really connects with each individual in different markets, are all really fun obstacles to overcome.\n\nBecause the opportunity and potential for growth in emerging markets is abso-farkin-lutely mind-blowing!";

        public const string OurPromise = "Our Promise";
        /// <summary>
        /// The trailing "\n" adds one empty line after the text when it is displayed.
        /// </summary>
        public const string OurPromiseSummary = "We are willing to do the enormous amount of scrappy work necessary to put people in the driving seat of entertainment. Your entertainment, your rules. We’ll use the power of the Internet to give people total control of how they discover and consume entertainment; The ability to access amazing content at an incredibly affordable price, on every device you own.\n";

        public const string Boom = "Boom.";
        public const string OurProduct = "Our Product";
        public const string OurProductSummary = "It's pretty dope.";


        /// <summary>
        /// The image addresses are kept as plain strings, so a consumer must turn each one into an
        /// image source before showing it.
        /// </summary>
        public const string OurVisionImageUrl = "http://www.media.example/images/img_ourvision.jpg";
        public const string OurPromiseImageUrl = "http://www.media.example/images/img_promise.png";
        public const string GaltemexScreenImageUrl = "http://www.media.example/images/img_iflixscreen.jpg";
        public const string DevicesImageUrl = "http://www.media.example/images/img_devices.png";
        public const string GaltemexFamilyImageUrl = "http://www.media.example/images/img_iflixfamily.jpg";


        /// <summary>
        /// The getter builds a new five-item list on every read. A caller that adds or removes
        /// items changes only its own copy, and each read allocates again. In each pair, the key is
        /// the heading and the value is the line shown beneath it. The "\n" inside a heading forces
        /// a line break at that point.
        /// </summary>
        public static IList<KeyValuePair<string, string>> Features
        {
            get
            {
                return new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("30 DAYS UNLIMITED ACCESS. FREE!", "No credit cards required, no obligations."),
                    new KeyValuePair<string, string>("THOUSANDS OF TV SHOWS,\nMOVIES & MORE.", "From all over the globe - shows from Hollywood and Hong Kong, Seoul and Shanghai, Thailand and Tokyo…"),
                    new KeyValuePair<string, string>("STREAM ON YOUR PHONE, LAPTOP,\nTABLET OR TV.", "Connect up to 5 devices and stream on 2 at the same time."),
                    new KeyValuePair<string, string>("YOU CAN EVEN DOWNLOAD\n& WATCH OFFLINE.", "On a plane, out of town, in a cave surrounded by bats."),
                    new KeyValuePair<string, string>("ONLY RM8 (USD 2) PER MONTH!", "Because we’re control freaks that watch our wallets too!"),
                };
            }
        }

    }

}
