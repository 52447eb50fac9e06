/*
 * Provides two static UI helpers. One compares the current system control colors against fixed
 * color pairs to decide whether a high-contrast scheme is active. The other swaps a UserControl
 * into a ContentControl placeholder. Neither calls the other, and ChangeView logs and swallows any
 * exception instead of passing it to the caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using STUICore.Logging;

namespace PrideNo
{
    public class AnimationHelper
    {
        public enum TransitionChoose
        {
            None,
            Wipe,
            Slide
        }

        public static bool IsHighContrast()
        {
            bool isHighContrast = false;
            // Color.ToString() gives an "#AARRGGBB" hex string, so each test is an exact match on
            // opaque colors: a black background counts only with white or green text, a white
            // background only with black text, and any other pair returns false.
            if (SystemColors.ControlColor.ToString() == "#FF000000")
            {
                if (SystemColors.ControlTextColor.ToString() == "#FFFFFFFF"
                    || SystemColors.ControlTextColor.ToString() == "#FF00FF00")
                {
                    isHighContrast = true;
                }
            }
            else if (SystemColors.ControlColor.ToString() == "#FFFFFFFF")
            {
                if (SystemColors.ControlTextColor.ToString() == "#FF000000")
                {
                    isHighContrast = true;
                }
            }
            return isHighContrast;
        }

        public static void ChangeView(ContentControl placeHolder, UserControl view, bool nextTransition,
                                      TransitionChoose animationChoose = TransitionChoose.None)
        {
            try
            {
                DataTemplate transition = null;
                switch (animationChoose)
                {
                    case TransitionChoose.None:
                        transition = null;
                        break;
                    case TransitionChoose.Wipe:
                        break;
                    case TransitionChoose.Slide:
                        break;
                    default:
                        transition = null;
                        break;
                }
                
                // An existing template is never replaced, so only a placeholder that has no
                // template takes the chosen one.
                if (placeHolder.ContentTemplate == null)
                {
                    placeHolder.ContentTemplate = transition;
                }

                // Clearing the content first makes the placeholder see a real change, even when
                // the same view instance is shown again.
                placeHolder.Content = null;
                placeHolder.Content = view;
                // Moves keyboard focus to the placeholder once the new view is in place.
                placeHolder.Focus();
            }
            catch (Exception e)
            {
                UILoger.Log("ChangeView exception: " + e.Message, LogLevelEnum.Error);
            }
        }
    }
}
