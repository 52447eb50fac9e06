/*
 * Backs a tooltip control whose two string lists and image choice are dependency properties set or
 * bound from markup. The code-behind only loads the XAML and wraps the three registered
 * properties; it holds no other state.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using STUICore.Logging;

namespace PrideNo.Controls
{
    /// <summary>
    /// Interaction logic for CustomGenericTooltip.xaml
    /// </summary>
    public partial class CustomGenericTooltip : UserControl
    {
        #region Field
        /// <summary>
        /// No default is registered, so both lists start null and each instance must be given its
        /// own collection.
        /// </summary>
        public static readonly DependencyProperty ToolTipContent1Property =
        DependencyProperty.Register(
            "ToolTipContent1",
            typeof(ObservableCollection<string>),
            typeof(CustomGenericTooltip));

        public static readonly DependencyProperty ToolTipContent2Property =
            DependencyProperty.Register(
                "ToolTipContent2",
                typeof(ObservableCollection<string>),
                typeof(CustomGenericTooltip));

        public static readonly DependencyProperty ToolTipImgProperty =
                    DependencyProperty.Register(
                                "ToolTipImg",
                                typeof(ToolTipEnumImg),
                                typeof(CustomGenericTooltip));
        #endregion
        public CustomGenericTooltip()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Adding or removing strings in the returned collection raises the collection's own change
        /// events but no property change; only assigning a new collection does that.
        /// </summary>
        public ObservableCollection<string> ToolTipContent1
        {
            get
            {

                return (ObservableCollection<string>)this.GetValue(ToolTipContent1Property);
            }
            set { SetValue(ToolTipContent1Property, value); }
        }

        public ObservableCollection<string> ToolTipContent2
        {
            get { return (ObservableCollection<string>)this.GetValue(ToolTipContent2Property); }
            set { SetValue(ToolTipContent2Property, value); }
        }

        /// <summary>
        /// With no registered metadata, the default is the enum's zero value.
        /// </summary>
        public ToolTipEnumImg ToolTipImg
        {
            get { return (ToolTipEnumImg)this.GetValue(ToolTipImgProperty); }
            set { SetValue(ToolTipImgProperty, value); }
        }
    }
}
