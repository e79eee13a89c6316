/*
 * Supplies all the content the app shows as data fixed in the code: the list of sections with the
 * page type each one opens, plus videos, staff confessions, values, office locations, reason
 * images, gallery images, social links and the addresses of three remote JSON files. Nothing is
 * downloaded, cached or kept between calls. Each method builds a new collection from literals
 * every time it is called, so callers may change what they get without affecting later calls, and
 * the methods can be called in any order. The gallery is the one place where two methods must
 * agree: GetGaltemexLifeSections gives the ordered keys, and GaltemexLifeImages holds the images
 * under those same keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObnoTix.Models;

namespace ObnoTix.Stores
{
	/// <summary>
	/// Has no fields. Every member returns either a new collection or a string literal, so any
	/// number of instances can be created and they all behave the same.
	/// </summary>
	public class DataStore
	{
		/// <summary>
		/// Left empty because the class has no state to set up. Content is built when each method
		/// is called, not when the object is created.
		/// </summary>
		public DataStore()
		{

		}

		/// <summary>
		/// Returns only the address of a JSON feed. Nothing in this class downloads or parses it,
		/// so the caller decides when to fetch it and how to read it.
		/// </summary>
		public string VideosUrl()
		{
			return "http://www.teamculture.example/videos.json";

		}
		/// <summary>
		/// Works like VideosUrl: it returns a fixed address and does no network work. The
		/// confessions returned by GetConfessions are built separately, in code, and do not depend
		/// on this feed.
		/// </summary>
		public string ConfessionsUrl()
		{
			return "http://www.teamculture.example/confessions.json";

		}

		/// <summary>
		/// Returns the address of the gallery's JSON feed in the same way. The gallery images built
		/// locally by GaltemexLifeImages are independent of it.
		/// </summary>
		public string galtemexLifeGalleryUrl()
		{
			return "http://www.teamculture.example/galtemexLife.json";

		}
		/// <summary>
		/// Builds a new dictionary on every call with four keys. Each key holds its own list of
		/// ImageModel objects, and each list keeps the order in which its images are added. The
		/// list sizes differ: six for MY, five for TH, seven for PH and four for ID. Code that
		/// shows them must not assume a fixed count per section.
		/// </summary>
		public IDictionary<string, List<ImageModel>> GaltemexLifeImages()
		{
			Dictionary<string, List<ImageModel>> keyValues = new Dictionary<string, List<ImageModel>>();
			// Keys here must match the strings in GetGaltemexLifeSections exactly, including case
			// and the single space. A lookup with a section name that has no key here throws
			// KeyNotFoundException on the dictionary indexer.
			keyValues.Add("galtemex MY", new List<ImageModel>() {

				new ImageModel("http://www.teamculture.example/images/iflixlife_pantry.png?crc=4077051329"),
				new ImageModel("http://www.teamculture.example/images/iflixlife_bean.jpg?crc=3953516168"),
				new ImageModel("http://www.teamculture.example/images/iflixlife_bingewatch.png?crc=3902452755"),
				new ImageModel("http://www.teamculture.example/images/iflixlife_tango.png?crc=4116778891"),
				new ImageModel("http://www.teamculture.example/images/iflixlife_banana.jpg?crc=4284376774"),
				new ImageModel("http://www.teamculture.example/images/iflixlife_content.png?crc=3994656818")});

				// The key must be unique. Dictionary.Add throws ArgumentException if a key that is
				// already present is added again, so copying a block for a new country also means
				// changing its key.
				keyValues.Add("galtemex TH", new List<ImageModel>() {
				new ImageModel("http://www.teamculture.example/images/img_thgroup.jpg?crc=4272437200"),
				new ImageModel("http://www.teamculture.example/images/iflixlife_th2.jpg?crc=363038595"),
				new ImageModel("http://www.teamculture.example/images/img_caps-u7719.png?crc=3761387006"),
				new ImageModel("http://www.teamculture.example/images/img_beer.jpg?crc=231544847"),
				new ImageModel("http://www.teamculture.example/images/img_holiday.jpg?crc=11793784"),
				});


				keyValues.Add("galtemex PH", new List<ImageModel>() {
						new ImageModel("http://www.teamculture.example/images/iflixlife_ph6.png?crc=19457606"),
						new ImageModel("http://www.teamculture.example/images/iflixlife_ph7.png?crc=18576551"),
						new ImageModel("http://www.teamculture.example/images/iflixlife_ph5.jpg?crc=4149363307"),
						new ImageModel("http://www.teamculture.example/images/iflixlife_ph4.png?crc=208522188"),
						new ImageModel("http://www.teamculture.example/images/iflixlife_ph2.png?crc=101443537"),
						new ImageModel("http://www.teamculture.example/images/iflixlife_ph3.png?crc=3923295049"),
						new ImageModel("http://www.teamculture.example/images/iflixlife_ph1.png?crc=218092625"),
					});

				keyValues.Add("galtemex ID", new List<ImageModel>() {

					new ImageModel("http://www.teamculture.example/images/iflixlife_id1.jpg?crc=32518759"),
					new ImageModel("http://www.teamculture.example/images/iflixlife_id2.jpg?crc=4073018903"),
					new ImageModel("http://www.teamculture.example/images/iflixlife_id3.jpg?crc=320353607"),
					new ImageModel("http://www.teamculture.example/images/iflixlife_id4-u6609.png?crc=308800589")	});
			// Returned as IDictionary, so a caller can add or remove sections. That affects only
			// this copy, because the next call builds a new dictionary.
			return keyValues;
		}

		/// <summary>
		/// Gives the display order of the gallery sections. The dictionary from GaltemexLifeImages
		/// does not promise any order of its own, so this list is what fixes MY, TH, PH, ID as the
		/// sequence. Adding a country means adding it both here and there.
		/// </summary>
		public IList<string> GetGaltemexLifeSections()
		{
			List<string> galtemexContents = new List<string>();

			// Index 0 is the first section shown. For example, moving this line below the TH line
			// would show the TH images first, with no change to the dictionary.
			galtemexContents.Add("galtemex MY");
			galtemexContents.Add("galtemex TH");
			galtemexContents.Add("galtemex PH");
			galtemexContents.Add("galtemex ID");
			return galtemexContents;

		}

		/// <summary>
		/// Returns three lines of text. The numbers 1, 2 and 3 are part of each string, not
		/// generated, so reordering these Add calls also means editing the number at the start of
		/// each string.
		/// </summary>
		public IList<string> GetGaltemexLifeContents()

		{
			List<string> galtemexContents = new List<string>();
			galtemexContents.Add("1. ONLY DO WHAT YOU LOVE");
			galtemexContents.Add("2. ONLY BE WITH PEOPLE YOU LOVE");
			galtemexContents.Add("3. ONLY BE ME");
			return galtemexContents;

		}

		/// <summary>
		/// Builds ten videos, in the order they are listed. VideoUrl takes two forms: some entries
		/// point to a direct .mp4 file, and others to a youtu.be short link. Any player that uses
		/// this list must handle both a plain media file and a page on a video-sharing service.
		/// </summary>
		public IList<VideoModel> GetVideos()
		{
			List<VideoModel> videos = new List<VideoModel>();
			// Each entry sets Description, ImageUrl and VideoUrl, and every ImageUrl is an
			// absolute http address, not a local file name.
			videos.Add(new VideoModel
			{
				Description = "Our mate, Drew Hale, World Champion Basejumper, embodies the BOLD and DARING galtemex spirit.",
				ImageUrl = "http://www.teamculture.example/images/img_basejump.jpg",
				VideoUrl = "http://www.teamculture.example/assets/media1.mp4",
			});
			videos.Add(new VideoModel
			{
				Description = "Sam shares the galtemex revolution story.",
				ImageUrl = "http://www.teamculture.example/images/img_wilddigital.jpg",
				VideoUrl = "https://youtu.be/UifyPUavQhQ",
			});
			videos.Add(new VideoModel
			{
				Description = "Philippines Team's little dance session.",
				ImageUrl = "http://www.teamculture.example/images/img_phdance.jpg",
				VideoUrl = "http://www.teamculture.example/assets/phdance.mp4",
			});
			videos.Add(new VideoModel
			{
				Description = "galtemex PH Harlem Shake.",
				ImageUrl = "http://www.teamculture.example/images/img_phharlem.jpg",
				VideoUrl = "http://www.teamculture.example/assets/phharlem.mp4",
			});
			videos.Add(new VideoModel
			{
				Description = "Mr. Robot says Hi!",
				ImageUrl = "http://www.teamculture.example/images/img_hellofriend.jpg",
				VideoUrl = "https://youtu.be/PEWWWxQDyAs",
			});
			videos.Add(new VideoModel
			{
				Description = "Mr. Robot takes over the streets of KL.",
				ImageUrl = "http://www.teamculture.example/images/img_mrrobotmob.jpg",
				VideoUrl = "https://youtu.be/BwWjaLXiA9A",
			});
			videos.Add(new VideoModel
			{
				Description = "Karylle & Team surprises 1 millionth subscriber.",
				ImageUrl = "http://www.teamculture.example/images/img_ph1mil.jpg",
				VideoUrl = "https://youtu.be/kwnHRc195Sk",
			});
			videos.Add(new VideoModel
			{
				Description = "Get Real with all new documentaries on galtemex.",
				ImageUrl = "http://www.teamculture.example/images/img_docmashup.jpg",
				VideoUrl = "https://youtu.be/rHiKyFP1428",
			});
			videos.Add(new VideoModel
			{
				Description = "indiHome x galtemex dance at event.",
				ImageUrl = "http://www.teamculture.example/images/img_iddance.jpg",
				VideoUrl = "http://www.teamculture.example/assets/iddance.mp4",
			});
			videos.Add(new VideoModel
			{
				Description = "Thailand's  group dance at galtemex TH HQ",
				ImageUrl = "http://www.teamculture.example/images/img_thdance.jpg",
				VideoUrl = "http://www.teamculture.example/assets/thdance.mp4",
			});

			return videos;
		}

		/// <summary>
		/// Creates an OurPeopleModel without setting any property here. Its values are whatever the
		/// type's own constructor leaves, unlike the five filled-in entries from
		/// GetOurPeopleReasons.
		/// </summary>
		public OurPeopleModel OurPeopleInfo()
		{
			return new OurPeopleModel();
		}

		/// <summary>
		/// Builds four offices. Each address is a single string with line breaks inside it, so a
		/// label that shows it keeps the line layout. Latitude and Longitude are decimal degrees
		/// used to place the map pin, and ZoomLevel is an integer map zoom. LocationUrl is a
		/// separate, full map link with its own centre and zoom in the query string. LocationImage
		/// is a bare file name rather than an http address like the other image fields in this
		/// class.
		/// </summary>
		public IList<JoinUsModel> GetOffices()
		{
			List<JoinUsModel> locations = new List<JoinUsModel>();
			locations.Add(new JoinUsModel
			{
				OfficeName = "galtemex Malaysia",
				OfficeAddress =
				 "The Clubhouse\n" +
				"Suite 1.01, Sample Tower,\r\n" +
				"Example Park, 50000\r\n" +
				"Kuala Lumpur, Malaysia",
				PinTitle = "Sample Tower",
				Latitude = 3.1194406,
				Longitude = 101.6750422,
				ZoomLevel = 15,
				LocationUrl = "https://www.google.com/maps?ll=3.119441,101.677231&z=15&t=m&hl=en-US&gl=US&mapclient=embed&q=Sample+Tower+Example+Park+50000+Kuala+Lumpur,+Malaysia",
				LocationImage ="iflixmalaysia.png"
			});
			// This entry's ZoomLevel of 12 is lower than the 15 used by the other three offices,
			// so its map opens further out.
			locations.Add(new JoinUsModel
			{
				OfficeName = "galtemex Thailand",
				OfficeAddress = "RM 1/1, 1st flr,\r\n" +
				"Sample Loft, 1 Example Road,\r\n" +
				"Sample District,\r\n"+
				"Bangkok 10000",
				PinTitle = "1 Example Road",
				Latitude = 13.754319,
				Longitude = 100.568723,
				ZoomLevel = 12,
				LocationUrl = "https://www.google.com/maps?ll=13.735893,100.591812&z=16&t=m&hl=en-US&gl=US&mapclient=embed&q=1+Example+Road+Sample+District+Bangkok+10000+Thailand",
				LocationImage = "iflixthailand.png"
			});
			locations.Add(new JoinUsModel
			{
				OfficeName = "galtemex Philippines",
				OfficeAddress = "10th Floor,\r\n" +
				"Sample Tower 1st Ave.\r\n" +
				"Corner Example Street,\r\n" +
				"Taguig City, Philippines 1600",
				PinTitle = "Sample Tower",
				Latitude = 14.553208,
				Longitude = 121.05064,
				ZoomLevel = 15,
				LocationUrl = "https://www.google.com/maps?ll=14.553208,121.05064&z=15&t=m&hl=en-US&gl=US&mapclient=embed&q=Sample+Tower+Taguig+Metro+Manila,+Philippines",
				LocationImage = "iflixphilipines.png"
			});
			// The negative Latitude places this pin south of the equator. Decimal degrees are
			// positive north and negative south, and all four offices have positive longitudes
			// because they lie east of Greenwich.
			locations.Add(new JoinUsModel
			{
				OfficeName = "galtemex Indonesia",
				OfficeAddress = "L1,\r\n" +
				"Sample Place,\r\n" +
				"Jl. Example No. 1,\r\n" +
				"Jakarta, Special Capital Region of Jakarta",
				PinTitle = "Sample Place",
				Latitude = -6.225562,
				Longitude = 106.810012,
				ZoomLevel = 15,
				LocationUrl = "https://www.google.com/maps?ll=-6.225562,106.810012&z=15&t=m&hl=en-US&gl=US&mapclient=embed&q=Sample+Place+Jakarta,+Indonesia",
				LocationImage = "iflixindonesia.png"
			});
			return locations;
		}

		/// <summary>
		/// Builds five entries that all share the same BackgroundImageUrl. Only ReasonImageUrl
		/// changes, and its numbered suffix runs from 1 to 5, so list index i holds reason image i
		/// + 1. For example, index 0 holds suffix 1 and index 4 holds suffix 5.
		/// </summary>
		public IList<OurPeopleModel> GetOurPeopleReasons()
		{
			List<OurPeopleModel> reasons = new List<OurPeopleModel>();
			reasons.Add(new OurPeopleModel
			{
				BackgroundImageUrl = "http://www.teamculture.example/images/img_5reasons_bg.jpg",
				ReasonImageUrl = "http://www.teamculture.example/images/img_5reasons_1.png",
			});
			reasons.Add(new OurPeopleModel
			{
				BackgroundImageUrl = "http://www.teamculture.example/images/img_5reasons_bg.jpg",
				ReasonImageUrl = "http://www.teamculture.example/images/img_5reasons_2.png",
			});
			reasons.Add(new OurPeopleModel
			{
				BackgroundImageUrl = "http://www.teamculture.example/images/img_5reasons_bg.jpg",
				ReasonImageUrl = "http://www.teamculture.example/images/img_5reasons_3.png",
			});
			reasons.Add(new OurPeopleModel
			{
				BackgroundImageUrl = "http://www.teamculture.example/images/img_5reasons_bg.jpg",
				ReasonImageUrl = "http://www.teamculture.example/images/img_5reasons_4.png",
			});
			reasons.Add(new OurPeopleModel
			{
				BackgroundImageUrl = "http://www.teamculture.example/images/img_5reasons_bg.jpg",
				ReasonImageUrl = "http://www.teamculture.example/images/img_5reasons_5.png",
			});
			// The list order is the display order. Adding a sixth reason means adding a sixth
			// entry here, and the shared background URL can be copied as it is.
			return reasons;


		}
		/// <summary>
		/// This and the next four properties are get-only and return a literal each time they are
		/// read, so they cannot be changed at runtime. They return raw strings and open nothing
		/// themselves.
		/// </summary>
		public string FacebookUrl
		{
			get { return "https://www.facebook.com/galtemex.letsplay/"; }
		}
		public string TwitterUrl
		{
			get { return "https://www.twitter.com/iflixletsplay"; }
		}
		public string LinkedInUrl
		{
			get { return "https://www.linkedin.com/company/galtemex"; }
		}
		public string YoutubeUrl
		{
			get { return "https://www.youtube.com/channel/UCYInpd1DSg8nOgmu_7zE0tw"; }
		}
		/// <summary>
		/// Holds a bare mail address with no mailto: scheme. Code that turns it into a link that
		/// opens a mail composer has to add the scheme first.
		/// </summary>
		public string EmailAddress
		{
			get { return "jobs@teamculture.example"; }
		}

		/// <summary>
		/// Builds seven confessions. Paragraphs inside Text are split by a line break, a space and
		/// another line break, which gives a blank-looking line between paragraphs when the text is
		/// shown as it is. Some entries use carriage return plus line feed and others only line
		/// feed, so code that splits paragraphs should accept both.
		/// </summary>
		public IList<ConfessionModel> GetConfessions()
		{
			List<ConfessionModel> confessions = new List<ConfessionModel>();
			confessions.Add(new ConfessionModel()
			{
				ImageUrl = "http://www.teamculture.example/images/img_person1.png",
				Text = "galtemex isn’t traditional. You don’t need to wait years for good work to be recognized. My role has changed and changed again in the past year. Partly down to the company growing at ludicrous speed, partly (hopefully) due to a job well done.\r\n" +
				" \r\n" +
				"It’s not all rosy though. Part of being a startup is that the structure changes often (if it even existed in the first place). A big part of my role at galtemex is to add structure and processes to a part of the business. I, for one, haven’t been in this sort of role before. People have different ideas of how it should work. You get used to friction. The need for change won’t be seen till it is absolutely necessary. You work with that on a daily basis. Work through it, and the results will start to show.\r\n" +
				" \r\n" +
				"Working at galtemex is challenging, make no mistake about that. However, as Master Shifu rightly points out; ‘if you always do what you can do, you will never be more than what you are.’",
				Name = "Alex"
			});
			confessions.Add(new ConfessionModel
			{
				ImageUrl = "http://www.teamculture.example/images/img_person2.png",
				Text = "Working for galtemex is not easy. You hit the ground running - the pace is incredibly fast, and expectations are high. Appropriate lead times are often non-existent. Titles matter less. You may find yourself doing work outside and above your agreed scope, finding yourself in unchartered territory. You need to adapt to constant (and sudden) change. However, challenging as they may be, these conditions are also what makes galtemex so exhilarating and rewarding.\n \nIt’s seeing your work grow right before your eyes. It’s caring less about the niceties and more about tangible progress. It’s being with a passionate team of like-minded people who trust and empower you to take risks and break stereotypes. It’s not your typical 9 to 5, but that’s what I love about it. It’s what gets me up in the morning.",
				Name = "Jordan"
			});
			confessions.Add(new ConfessionModel()
			{
				ImageUrl = "http://www.teamculture.example/images/img_person3.png",
				Text = "Ask me a year ago where I would be now, and galtemex would have not been anywhere on that list. I mean, how does aerospace engineering have anything to do with entertainment?! Turns out, a lot more than I thought, and I would've never found out if I didn't take the plunge into the deep with galtemex.\n \nWhen I learned about galtemex, I immediately saw how it would revolutionize the way we consume entertainment and I wanted to share galtemex with as many people possible. So I joined galtemex with the purpose to share it through partners, and allow them to realize how much value galtemex adds to their own customers. Six months later, it's been an absolutely thrilling ride, working with our esteemed partners like Telekom Malaysia, Digi, Samsung, Maxis and Celcom, and reaching out together with them to deliver the amazing galtemex experience to their customers. Six months later, I've grown significantly in my people management skills and emotional quotient, learning that the world is beyond just numbers and formulas, and involves understanding real people, real feelings, that sometimes cannot always be quantified, with both our partners and within the galtemex family. It's a skill I would have never learned being only a rocket scientist, and I'm thrilled to keep reaching out to more and more people and contributing towards this entertainment revolution.",
				Name = "Jamie"
			});
			confessions.Add(new ConfessionModel()
			{
				ImageUrl = "http://www.teamculture.example/images/img_person4.png",
				Text = "Wow. Where do I even start? I still remember my first Skype call with Sam where he ended it with “When’s the earliest you can fly down?” I’m pretty sure he could see my teeth grinning unstoppably end-to-end. I’ve always wanted to be a part of something from the start and contribute immensely to help it grow- and by joining galtemex, I am able to do just that! Every single day, I’m thrown into new challenges, work with different teams, and work towards building a better product.\n \nWith such a rapidly growing start up, there are bound to be chaotic, infuriating and challenging times. Priorities keep changing, we’re often unsure who we’re targeting, and we often find ourselves longing for various\ndevelopments in data collection we’d like to see that would help us work more strategically but can’t due to certain limitations. What keeps me going however is talking to our users and seeing and understanding the joy they get in using a product I’m a part of building!",
				Name = "Riley"
			});
			confessions.Add(new ConfessionModel()
			{
				ImageUrl = "http://www.teamculture.example/images/img_person5.jpg",
				Text = "So galtemex asked for an honest confession… Here’s mine: Prior to joining, I had no clue what I was getting into and it was partially what drew me in.\n \nAs it turns out, galtemex is an orderly mess (gotta love oxymorons). Timelines? Throw them out the door. Here we just get things done, and we get them done as fast as we can. Ludicrous speed, we call it.  There is no TRY, just DO. If we get them wrong (which we do all the time), we learn, we change, we redo it again.A normal day at galtemex would comprise of the ever bombastic music, the daily lunch dilemma, a random dance off, occasional arguments, or even a well-deserved toast with the secret stash of alcohol. We shout, we laugh, we fight, we make amends. It’s a pretty tight-knit family. Everyone’s hustling and we can’t contain our excitement – there’s a lot to be excited about!\n \nGiven all that, the fairest testament to galtemex would be the fact that I’m still, here. My advise? Expect the unexpected. Take a leap of faith; if you jump high enough, you’ll at least fall on the clouds. Or in this scenario, you’ll at least get an experience like no other – good, or bad.",
				Name = "Morgan"
			});

			// This is the only confession whose ImageUrl is string.Empty instead of an http
			// address, so a view that loads confession images has to handle an empty value. Its
			// Text is in Thai script, so the font used to show it must cover those characters.
			confessions.Add(new ConfessionModel
			{
				ImageUrl = string.Empty,
				Text = "มีโอกาสได้ใช้บริการ galtemex เเล้วรู้สึกประทับใจอย่างมาก ปรารถนาที่จะได้ร่วมงานกับบริษัทเป็นที่สุดค่ะ รู้สึกภูมิใจเเละมีความสุขที่ได้เป็นส่วนหนึ่งในสมาชิกของทีม เเละคิดว่างานนี้เหมาะกับบุคลิกของตัวเองที่จะใช้ทักษะที่มีทำงานออกมาให้ดีที่สุดค่ะ",
				Name="Quinn"
			});

			// The last entry added here is the last item in the returned list. Nothing sorts the
			// confessions, so Add order is display order.
			confessions.Add(new ConfessionModel()
			{
				ImageUrl = "http://www.teamculture.example/images/img_person7.jpg",
				Text = "I am OBSESSED with galtemex. The brand, the company and the service. Not gonna lie, it's been SUPER challenging (tears were shed, blood was spilled - just kidding - not really) but it is been a very fulfilling experience. I'm so proud of what we've achieved so far and extremely excited of what we will build. #thebestisyettocome.  I've watched sooo much galtemex in the last 6 months it's not funny. If I'm not mistaken, my average is 100+ episodes per month. If you're looking fo a safe and predictable place to work then galtemex is not the place for you. But if you like a challenge and working with smart, passionate and slightly loopy people then you've come to the right place. Join #teamiflix",
				Name = "Robin"
			});

			return confessions;
		}
		/// <summary>
		/// Builds five values. Each one sets all five fields, Title, Subtitle, LeftText, RightText
		/// and ImageUrl, so a layout that puts LeftText and RightText side by side can rely on both
		/// being present for every entry.
		/// </summary>
		public IList<OurValueModel> GetOurValues()
		{
			List<OurValueModel> ourValues = new List<OurValueModel>();
			ourValues.Add(new OurValueModel()
			{
				Title = "BE SIMPLE",
				Subtitle = "BUT NOT SIMPLE MINDED.",
				LeftText = "In talk and tech, make it easy so we’re always accessible to everyone. Get straight to the point. Embrace ‘less is more’. Romance it. ‘Less is more’ is your new lover.",
				RightText = "Don’t do mediocre work. Half-baked does not fly around here. Ditto for substandard quality. Simple does not mean ‘WHATEVER!’",
				ImageUrl = "http://www.teamculture.example/images/img_besimple.jpg"
			});

			ourValues.Add(new OurValueModel()
			{
				Title = "BE CURIOUS",
				Subtitle = "BUT NOT RECKLESS.",
				LeftText = "Because there’s always a better way, and we’ll find it. Try different approaches, change and adapt. Ask for feedback and learn. Ask how things work. Indulge the inner child in you (the one that’s always looking for answers, not the bratty one).",
				RightText = "Don't beat yourself up over a failure. Don’t be afraid to ask questions. Remember, there are no dumb questions. Is there?",
				ImageUrl = "http://www.teamculture.example/images/img_becurious.jpg"
			});

			ourValues.Add(new OurValueModel()
			{
				Title = "BE REAL",
				Subtitle = "WARTS AND ALL.",
				LeftText = "This means being human, honest, and accountable. Have real conversations with real people. REALLY listen. Go beyond surface level where it’s pretty and delve into the beautifully flawed. Support and connect.",
				RightText = "Don’t be a dick. Don’t yell a lot just to prove your point. Don’t stay up all night just to appear dedicated. Don’t make it a habit to miss dinner with your partner, your kid’s music recital, that overdue waxing appointment (Because let’s be honest, all these things are just – if not more important as work).",
				ImageUrl = "http://www.teamculture.example/images/img_bereal.jpg"
			});

			// Title here has two spaces between its words. The string is shown as it stands, since
			// nothing in this class trims or normalises it.
			ourValues.Add(new OurValueModel()
			{
				Title = "BE  BRAVE",
				Subtitle = "BUT NOT STUPID.",
				LeftText = "Have some balls, take on challenges head on, and continue to disrupt the status quo. Speak up and tell it like it is. You don’t need to continuously seek permission (because we trust you to get it right and own the fallout if it bombs.) Plus, we’re not in kindergarten.",
				RightText = "Don't forget the Sunshine Law: you must be confident that your decisions and actions stand up to public scrutiny. Break the rules, just not the law. We don’t do bail.",
				ImageUrl = "http://www.teamculture.example/images/img_bebrave.jpg"
			});

			ourValues.Add(new OurValueModel()
			{
				Title = "BE PLAYFUL",
				Subtitle = "BUT NOT CARELESS.",
				LeftText = "We are cheeky and fun, and at times, a little bit silly. We are a serious business but we don’t take ourselves too seriously. Come to work in colourful quirky outfits. Challenge your colleagues to a cross-dress lip-sync face-off or a DJ battle. Celebrate our weirdness.",
				RightText = "Don't forget your professional commitments and deadlines. Don't humiliate or abuse your colleagues or yourself. Playtime should be fun, not dangerous.",
				ImageUrl = "http://www.teamculture.example/images/img_beplayful.jpg"
			});
			return ourValues;
		}
		/// <summary>
		/// Builds seven sections in display order. TargetType holds the Type of a page class in the
		/// Pages namespace, so opening a section can create that page from its type without a
		/// separate lookup table. IsEnabled is true on all seven entries. HeaderImageFilename holds
		/// a full http address, not a file name, and WebUrl gives each section a matching web page.
		/// Line breaks inside Description are written as carriage return plus line feed.
		/// </summary>
		public IList<SectionModel> GetSections()
		{
			List<SectionModel> sections = new List<SectionModel>();
			sections.Add(new SectionModel
			{
				Title = "Our Core",
				TargetType = typeof(Pages.OurCorePage),
				Description = "Let's get down to business.",
				HeaderImageFilename = "http://www.teamculture.example/images/thecore.jpg",
				IsEnabled = true,
				WebUrl = "http://www.teamculture.example/our-core.html"
			});
			sections.Add(new SectionModel
			{
				Title = "Our Values",
				TargetType = typeof(Pages.OurValuesPage),
				Description = "These values are our X-factor. \r\nWe do things a little differently.",
				HeaderImageFilename = "http://www.teamculture.example/images/thevalues2.jpg",
				IsEnabled = true,
				WebUrl = "http://www.teamculture.example/our-values.html"
			});
			sections.Add(new SectionModel
			{
				Title = "Our People",
				TargetType = typeof(Pages.OurPeoplePage),
				Description = "You can recognize an galtemex person from a mile away.\r\n(And that has nothing to do with the galtemex t-shirt \r\nthey wear so proudly.)",
				HeaderImageFilename = "http://www.teamculture.example/images/thepeople.jpg",
				IsEnabled = true,
				WebUrl = "http://www.teamculture.example/our-people.html"
			});
			// This section's TargetType points to the gallery page. The section keys that belong
			// to that gallery come from GetGaltemexLifeSections, not from this entry.
			sections.Add(new SectionModel
			{
				Title = "galtemex Life",
				TargetType = typeof(Pages.GaltemexLifePage),
				Description = "The Good, The Bad and The Ugly.",
				HeaderImageFilename = "http://www.teamculture.example/images/iflixlife.jpg",
				IsEnabled = true,
				WebUrl = "http://www.teamculture.example/galtemex-life.html"
			});
			sections.Add(new SectionModel
			{
				Title = "Confessions",
				TargetType = typeof(Pages.ConfessionsPage),
				Description = "That's what he/she said!",
				HeaderImageFilename = "http://www.teamculture.example/images/confessions.jpg",
				IsEnabled = true,
				WebUrl = "http://www.teamculture.example/confessions.html"
			});
			sections.Add(new SectionModel
			{
				Title = "Videos",
				TargetType = typeof(Pages.VideosPage),
				Description = "Sights and Sounds.Rhythm and Beats.",
				HeaderImageFilename = "http://www.teamculture.example/images/videos.jpg",
				IsEnabled = true,
				WebUrl = "http://www.teamculture.example/videos.html"
			});
			sections.Add(new SectionModel
			{
				Title = "Join Us",
				TargetType = typeof(Pages.JoinUsPage),
				Description = "Come to the Dark Side... (we have cookies!)\r\nIf you're the round peg in a square hole, holler at us!\r\nWe love that you're different.",
				HeaderImageFilename = "http://www.teamculture.example/images/joinus.jpg",
				IsEnabled = true,
				WebUrl = "http://www.teamculture.example/join-us.html"
			});
			// Adding a section means adding a page class to Pages and an entry here. Other methods
			// in this class build the content for the existing sections, and a new section has
			// none until one is added.
			return sections;
		}
	}
}
