/*
 * Carries the fixed copy for a people and culture page, plus one image link, as settable string
 * properties. The constructor fills every property whose name ends in Text, and OurPeopleImageUrl,
 * with literal values, so a new instance is ready to bind without further setup. Callers may
 * overwrite any value afterwards through the public setters. These are plain auto-properties that
 * raise no change notifications, so a change made after a view has bound to them is not pushed to
 * that view.
 */
namespace ObnoTix.Models
{
	public class OurPeopleModel
	{
		public OurPeopleModel ()
		{
			SummaryLeftText = "We’re a little different: we colour outside the lines, we march to the beat of our own drum. And sometimes it’s a little off-beat, but that’s okay. We move freely, and a little faster than the crowd.";
			SummaryLeftSecondText = "\"We are confident and smart. Very smart. But nobody likes a smartass, so we always remember to stay humble. We make big bets and always back each other because we’re one team with one purpose. To put people in the driving seat of entertainment.";
			SummaryRightText = "This purpose is always in our sights and everyday, we turn up to obsess over the shit that matters, big and small. Like, the customer experience and “what should we call this little button here?” and making our technology so brilliant and simple, the user won’t even notice it’s there!";
			
			// Section headings such as this one and HireDifferentlyText are stored already
			// upper-cased, so the casing is not applied when they are displayed.
			KeepItHundredText = "KEEP IT 100";
			RedPara1Text = "We also keep it real. We’re not perfect because let’s face it, nobody is (even Brad Pitt). Mistakes happen and we learn from it. We remind each other not to be a Victim and blame others or circumstances beyond our control. We strive to be a Player, that embraces responsibility, even if the only fault may be that we didn’t find a solution, but we are curious about what could be done differently, and humble enough to ask for help.";
			RedPara2Text = "There are no absolute ‘right’ answers. There is ‘my perspective’, and if you disagree, you probably have a different perspective. Mistakes and setbacks are a natural part of our learning curve, and not frustrating failures or proof of inability. Galtemex people work hard and play even harder….";

			HireDifferentlyText = "WE HIRE DIFFERENTLY.";
			MotivatedPeopleText = "We don’t hire skilled people and motivate them. We hire motivated people and unleash them.";
			BelievePeopleText = "We believe people are either pumped-up, or they are not. Unless you give motivated people something to believe in, something bigger than their job to work towards, they will motivate themselves to find a new job, and we’ll be stuck with whoever’s left*. Which sucks for both parties.";
			PassionatePeopleText = "Firstly, we want people who are passionate about movies and TV shows – who have spent weekends binge-watching; who fiddle with systems to get the best audio and video quality; who remember favourite movie quotes and can vigorously debate which TV characters kick ass the most. Mostly, we want people who are truly passionate about change and how it redefines how people in emerging markets consume entertainment. We want crazies who see a future that does not exist, that talk to walls and only wear Polo tees and are maniacally driven to build it.";
			TurnUpText = "We turn up because of the people around us. You know, the fiercely driven ones, the quietly talented ones or the ones whose distortion of reality present challenges that stretch us.";
			StayText = "We stay for the freedom to do things differently. To not to drop the ball when it’s handed to us. We stay even for the ones who annoy us (because let’s face it, brilliance is sometimes eccentric).";
			AdventureText = "This is not a job. It’s our adventure.";
			SettleText = "We don’t settle for anything less**.";

			// The single asterisk at the end of BelievePeopleText points to this footnote, and the
			// double asterisk in SettleText points to PercolateText. If you edit either side, keep
			// the markers matched.
			SimonText = "* Adapted from “Start with Why” by Simon";
			PercolateText = "** Adapted from ‘Why We Turn Up’ - blog.percolate.com";
			ReverseText = "Because... reverse psychology.";

			OurPeopleImageUrl = "http://www.culturebook.example/images/img_thepeople.jpg";
		}

		/// <summary>
		/// The constructor does not assign BackgroundImageUrl or ReasonImageUrl, so both stay null
		/// until a caller sets them.
		/// </summary>
		public string BackgroundImageUrl { get; set; }
		public string ReasonImageUrl { get; set; }

		public string SummaryLeftText{ get; set; }
		public string SummaryLeftSecondText{ get; set; }
		public string SummaryRightText{ get; set; }



		public string KeepItHundredText{ get; set; }
		public string RedPara1Text{ get; set; }
		public string RedPara2Text{ get; set; }

		public string HireDifferentlyText{ get; set; }
		public string MotivatedPeopleText{ get; set; }
		public string BelievePeopleText{ get; set; }
		public string PassionatePeopleText{ get; set; }

		public string TurnUpText{ get; set; }
		public string StayText{ get; set; }
		public string AdventureText{ get; set; }
		public string SettleText{ get; set; }

		public string SimonText{ get; set; }
		public string PercolateText{ get; set; }
		public string ReverseText{ get; set; }

		public string OurPeopleImageUrl{ get; set; }


	}
}
