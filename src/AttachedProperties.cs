/*
 * Declares four attached dependency properties that any WPF element can carry and that XAML can
 * read or bind through the static Get/Set pairs: a text label, two Int64 time values and a cancel
 * flag. Each pair only reads or writes the registered property on the given object.
 */
using System;
using System.Windows;

namespace PrideNo
{
    /// <summary>
    /// Attached properties definitions
    /// </summary>
    public static class AttachedProperties
    {
        //INNER CONTENT PROPERTY
        public static readonly DependencyProperty InnerLabelProperty =
            DependencyProperty.RegisterAttached(
                "InnerLabel",
                typeof (string),
                typeof (AttachedProperties),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.Inherits)); //DEFAULT VALUE

        /// <summary>
        /// Because of Inherits, a label set on a container reaches every descendant that has no
        /// value of its own; with nothing set anywhere the result is the empty string, not null.
        /// </summary>
        public static string GetInnerLabel(DependencyObject obj)
        {
            return (string) obj.GetValue(InnerLabelProperty);
        }

        public static void SetInnerLabel(DependencyObject obj, string value)
        {
            obj.SetValue(InnerLabelProperty, value);
        }

        //Elapsed time
        public static readonly DependencyProperty ElapsedTimeProperty =
            DependencyProperty.RegisterAttached(
                "ElapsedTime",
                typeof (Int64),
                typeof (AttachedProperties),
                new FrameworkPropertyMetadata((Int64) 0));

        /// <summary>
        /// The default is registered as (Int64)0 because WPF requires the metadata default to match
        /// the property type exactly; a plain int 0 would fail at registration. Unset elements
        /// therefore read 0.
        /// </summary>
        public static Int64 GetElapsedTime(DependencyObject obj)
        {
            return (Int64) obj.GetValue(ElapsedTimeProperty);
        }

        public static void SetElapsedTime(DependencyObject obj, Int64 value)
        {
            obj.SetValue(ElapsedTimeProperty, value);
        }

        //Remaining time
        public static readonly DependencyProperty RemainingTimeProperty =
            DependencyProperty.RegisterAttached(
                "RemainingTime",
                typeof (Int64),
                typeof (AttachedProperties),
                new FrameworkPropertyMetadata((Int64) 0));

        /// <summary>
        /// Like ElapsedTime, this reads 0 until set; the two time values are stored separately and
        /// nothing here keeps them consistent.
        /// </summary>
        public static Int64 GetRemainingTime(DependencyObject obj)
        {
            return (Int64) obj.GetValue(RemainingTimeProperty);
        }

        public static void SetRemainingTime(DependencyObject obj, Int64 value)
        {
            obj.SetValue(RemainingTimeProperty, value);
        }

        //Cancel in progress
        public static readonly DependencyProperty IsCancelingProcessProperty =
            DependencyProperty.RegisterAttached(
                "IsCancelingProcess",
                typeof (bool),
                typeof (AttachedProperties),
                new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Reads false on any element where the flag was never set.
        /// </summary>
        public static bool GetIsCancelingProcess(DependencyObject obj)
        {
            return (bool) obj.GetValue(IsCancelingProcessProperty);
        }

        /// <summary>
        /// Passing a null object throws, because the value is stored on the object itself.
        /// </summary>
        public static void SetIsCancelingProcess(DependencyObject obj, bool value)
        {
            obj.SetValue(IsCancelingProcessProperty, value);
        }
    }
}
