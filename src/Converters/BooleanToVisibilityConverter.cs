/*
 * Maps true to Visible, and maps false, null or non-bool values to Collapsed.
 */
using System.Windows;

namespace PrideNo.Converters
{
    public sealed class BooleanToVisibilityConverter : BooleanConverter<Visibility>
    {
        public BooleanToVisibilityConverter() :
            base(Visibility.Visible, Visibility.Collapsed)
        { }
    }
}
