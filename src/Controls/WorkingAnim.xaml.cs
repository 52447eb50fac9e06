/*
 * A user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace PrideNo.Controls
{
    public partial class WorkingAnim : UserControl
    {
        public WorkingAnim()
        {
            this.InitializeComponent();
        }
    }
}
