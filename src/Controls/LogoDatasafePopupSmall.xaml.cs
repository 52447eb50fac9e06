/*
 * Code-behind for a small logo control whose markup is a grid holding one background rectangle.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace PrideNo.Controls
{
    public partial class LogoDatasafePopupSmall : UserControl
    {
        public LogoDatasafePopupSmall()
        {
            // Named elements from the markup stay unset until this runs.
            InitializeComponent();
        }
    }
}
