using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PrideNo.Controls
{
    /// <summary>
    /// Logique d'interaction pour SmoothToogleSwitch.xaml
    /// </summary>
    public partial class SmoothToogleSwitch : UserControl
    {
        /// <summary>
        /// Property to handle the btnValue coming from the code behid.
        /// </summary>
        public static readonly DependencyProperty BtnValueProperty =
            DependencyProperty.Register("btnValue", typeof(bool), typeof(SmoothToogleSwitch), new UIPropertyMetadata(false));

        /// <summary>
        /// Property to handle the val.
        /// </summary>
        public static readonly DependencyProperty ValProperty =
            DependencyProperty.Register("val", typeof(int), typeof(SmoothToogleSwitch));

        /// <summary>
        /// Property to handle the Command.
        /// </summary>
        public static readonly DependencyProperty CheckBoxCommandProperty =
            DependencyProperty.Register("CheckBoxCommand", typeof(ICommand), typeof(SmoothToogleSwitch));

        /// <summary>
        /// Constructor
        /// </summary>
        public SmoothToogleSwitch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Command to invoke on the ViewModel layer.
        /// </summary>
        public ICommand CheckBoxCommand
        {
            get { return (ICommand)GetValue(CheckBoxCommandProperty); }
            set { SetValue(CheckBoxCommandProperty, value); }
        }

        /// <summary>
        /// Event triger on the mouse pressed.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void SliderOnPreviewMouseButton(object sender, MouseButtonEventArgs e)
        {
            getValue2();
        }
        #region PropertyChanged
        
        /// <summary>
        /// Help to obtain{bool} btnValue.
        /// </summary>
        public bool btnValue
        {
            get { return (bool)GetValue(BtnValueProperty); }
            set { SetValue(BtnValueProperty, value); }
        }

        /// <summary>
        /// Help to get the val {int}.
        /// </summary>
        public int val
        {
            get { return (int)GetValue(ValProperty); }
            set { SetValue(ValProperty, value); }
        }

        /// <summary>
        /// Method to get the value of the state of the slider
        /// </summary>
        public void getValue2()
        {
            if (slider.Value < 0.5)
            {
                val = 0;
                btnValue = false;
            }
            else
            {
                val = 1;
                btnValue = true;
            }
        }
        #endregion

    }
}
