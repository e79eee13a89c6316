/*
 * Binding converter that changes a string's case based on the converter parameter. "U" or no
 * parameter gives upper case, "L" gives lower case, and any other value returns the string
 * unchanged. It works only from source to target.
 */
using System;
using Xamarin.Forms;
using System.Globalization;

namespace ObnoTix
{
    public class StringCaseConverter : IValueConverter
    {
        public StringCaseConverter(){}

        #region IValueConverter implementation
        public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter is upper-cased before matching, so "l" behaves like "L". A null value
            // gives null, but a non-string value fails the cast and throws.
            var param = System.Convert.ToString (parameter ?? "u");
            switch (param.ToUpper ()) {
            case "U":
                return ((string)value)?.ToUpper ();
            case "L":
                return ((string)value)?.ToLower ();
            default:
                return (string)value;
            }
        }
        public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException ();
        }
        #endregion

    }
}
