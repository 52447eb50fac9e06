/*
 * A user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace PrideNo.Controls
{
    public partial class UpgradeToolTip : UserControl
    {
        public UpgradeToolTip()
        {
            this.InitializeComponent();
        }
    }
}
