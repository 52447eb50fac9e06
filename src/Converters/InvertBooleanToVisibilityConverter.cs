/*
 * Maps true to Hidden, which keeps the element's layout space, and maps false or non-bool values
 * to Visible.
 */
using System.Windows;

namespace PrideNo.Converters
{
    public class InvertBooleanToVisibilityConverter : BooleanConverter<Visibility>
    {
        public InvertBooleanToVisibilityConverter() :
            base(Visibility.Hidden, Visibility.Visible)
        { }
    }
}
