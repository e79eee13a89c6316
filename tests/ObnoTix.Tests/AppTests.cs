using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ObnoTix.Models;
using ObnoTix.Pages;
using ObnoTix.Stores;
using ObnoTix.ViewModels;
using Phone;
using Xamarin.Forms;
using Xunit;

namespace ObnoTix.Tests
{
    public class AppTests : PhoneTest
    {
        [Fact]
        public void OpensOnTheMenuOfTheSevenSectionsInUpperCase()
        {
            Start();

            Assert.IsType<SectionPage>(Application.Current.MainPage);
            // Menu rows print their cell three spaces in, under a line such as "1.", so keeping
            // only the indented lines leaves the section titles in menu order.
            var cells = Output.ToString().Split('\n').Where(line => line.StartsWith("   ")).Select(line => line.Trim());
            Assert.Equal(new[] { "OUR CORE", "OUR VALUES", "OUR PEOPLE", "GALTEMEX LIFE", "CONFESSIONS", "VIDEOS", "JOIN US" }, cells);
        }

        [Fact]
        public void PickingEachSectionShowsItsPageWithItsHeaderAndList()
        {
            var store = new DataStore();
            // The galtemex Life gallery comes from the content server alone.
            var lengths = new int?[]
            {
                OurCoreModel.Features.Count, store.GetOurValues().Count, store.GetOurPeopleReasons().Count, null,
                store.GetConfessions().Count, store.GetVideos().Count, store.GetOffices().Count,
            };
            var sections = store.GetSections();
            Start();

            for (var i = 0; i < sections.Count; i++)
            {
                Do((i + 1).ToString());

                var main = Assert.IsType<MainPage>(Application.Current.MainPage);
                // The picked page must be both the detail's current page and the last page on
                // show, which holds only once the menu has closed.
                Assert.Same(((NavigationPage)main.Detail).CurrentPage, Shown);
                Assert.IsType(sections[i].TargetType, Shown);
                Assert.Equal(sections[i].Title, ((IViewModel)Shown.BindingContext).HeaderText);
                // A null length skips the count check, and only the gallery has one.
                if (lengths[i] != null)
                {
                    Assert.Equal(lengths[i], Items.Count);
                }
                Do("menu");
            }
        }

        [Theory]
        [InlineData(TargetIdiom.Tablet)]
        [InlineData(TargetIdiom.Desktop)]
        public void EveryPageAndCellBuildsOnTabletAndDesktop(TargetIdiom idiom)
        {
            // Program.Start sets the phone idiom, so the idiom is overridden here and a second App
            // is built so that its pages are made for tablet or desktop.
            Program.Start();
            Device.SetIdiom(idiom);
            Screen = new Screen(new App(), Output);
            Screen.Show();

            var shown = new List<Type>();
            for (var i = 1; i <= 7; i++)
            {
                Do(i.ToString());
                shown.Add(Shown.GetType());
                Do("menu");
            }

            Assert.Equal(new DataStore().GetSections().Select(section => section.TargetType), shown);
        }

        [Fact]
        public void StringCaseConverterChangesCaseByItsParameter()
        {
            var converter = new StringCaseConverter();
            Func<object, object, object> convert = (value, parameter) => converter.Convert(value, typeof(string), parameter, CultureInfo.InvariantCulture);

            Assert.Equal("JOIN US", convert("Join us", "U"));
            Assert.Equal("join us", convert("Join us", "l"));
            // An unknown parameter leaves the text as it is, no parameter means upper case, and a
            // null value stays null.
            Assert.Equal("Join us", convert("Join us", "X"));
            Assert.Equal("JOIN US", convert("Join us", null));
            Assert.Null(convert(null, "U"));
        }
    }
}
