/*
 * Maps true to Collapsed, which gives up the element's layout space, and maps false or non-bool
 * values to Visible.
 */
using System.Windows;

namespace PrideNo.Converters
{
    public class InvertBooleanToVisibilityConverterEx : BooleanConverter<Visibility>
    {
        public InvertBooleanToVisibilityConverterEx() :
            base(Visibility.Collapsed, Visibility.Visible)
        { }
    }
}
