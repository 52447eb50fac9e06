/*
 * Adds an extension method that merges the shared design-time resource dictionary into a given
 * dictionary, but only while the caller is shown in a visual designer.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace SeldeRa
{
    public static class DesignTimeSupport
    {
        public static void LoadCommonConvertersForBlend(this ResourceDictionary resourceDictionary, DependencyObject Caller)
        {
            // At run time the method returns at once, so no design-time resources are loaded.
            if (!DesignerProperties.GetIsInDesignMode(Caller))
            {
                return;
            }
            if(DesignerProperties.GetIsInDesignMode(Caller))
            {
                Uri uri = new Uri("/PrideNo;component/DesignTimeResources.xaml", UriKind.Relative);
                ResourceDictionary designTimeResources = (ResourceDictionary)Application.LoadComponent(uri);
                // The check keeps the same dictionary instance from being merged twice.
                if (!resourceDictionary.MergedDictionaries.Contains(designTimeResources))
                    resourceDictionary.MergedDictionaries.Add(designTimeResources);
            }
        }
    }
}
