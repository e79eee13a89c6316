/*
 * Plain data holders for page content: section entries with title, description, header image,
 * enabled flag, web address and a Type value; value statements; office location details for a map;
 * and confession entries. No class here validates or computes anything, and every property is an
 * auto-property that stays null, false or zero until a caller sets it.
 */
using System;
using System.Dynamic;

namespace ObnoTix.Models
{
    public class SectionModel
    {
        public SectionModel()
        {

        }

        public string Title
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a System.Type rather than an instance, and nothing here limits which type may be
        /// stored.
        /// </summary>
        public Type TargetType
        {
            get;
            set;
        }

        public string HeaderImageFilename
        {
            get;
            set;
        }

        public bool IsEnabled
        {
            get;
            set;
        }

        public string WebUrl
        {
            get;
            set;
        }
    }

    public class OurValueModel   {

        public OurValueModel() { }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string LeftText { get; set; }
        public string RightText { get; set; }
        public string ImageUrl { get; set; }
    }

    public class JoinUsModel   {

        public JoinUsModel() { }

        public string OfficeName { get; set; }
        public string OfficeAddress { get; set; }
        public string PinTitle { get; set; }
        /// <summary>
        /// Latitude, Longitude and ZoomLevel default to 0 when never set, and 0,0 is a real
        /// coordinate rather than a marker for no location.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int ZoomLevel { get; set; }
        public string LocationUrl { get; set; }
        public string LocationImage { get; set; }
    }

    public class ConfessionModel
    {
        public ConfessionModel() { }

        public string ImageUrl
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
