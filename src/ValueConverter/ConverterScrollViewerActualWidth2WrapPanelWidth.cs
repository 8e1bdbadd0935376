/*
 * Turns a scroll area's width into a narrower width for a wrapping panel by subtracting a margin.
 * Null or non-double input gives NaN, which WPF treats as an automatic width. Both converters work
 * one way only, and ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows.Data;

namespace MVShared.View.ValueConverter
{
    class ConverterScrollViewerActualWidth2WrapPanelWidth : IValueConverter
    {
        /// <summary>
        /// Subtracts a fixed 10 from the input, but never goes below 0. Example: an input of 400
        /// gives 390.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double res = double.NaN;

            if (value == null)
                return res;

            if (value is Double)
            {
                Double wrapWidth = (Double)value;
                if (wrapWidth != double.NaN)
                {
                    res = Math.Max(0.0, wrapWidth - 10.0);
                }
            }

            return res;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    class ConverterScrollViewerActualWidth2WrapPanelWidthMargin50 : IValueConverter
    {
        /// <summary>
        /// Widths over 50 lose 60, while others lose only 10, and the result never goes below 0.
        /// Examples: 300 gives 240, 55 gives 0, 50 gives 40, and 40 gives 30.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double res = double.NaN;

            if (value == null)
                return res;

            if (value is Double)
            {
                Double wrapWidth = (Double)value;
                if (wrapWidth != double.NaN)
                {
                    if (wrapWidth > 50)
                        res = Math.Max(0.0, wrapWidth - 60.0);
                    else
                        res = Math.Max(0.0, wrapWidth - 10.0);
                }
            }

            return res;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
