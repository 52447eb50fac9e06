/*
 * Stand-in for the commercial chart library Telerik.Windows.Controls.Charting, which no registry
 * here serves. It draws no chart: RadChart is an ItemsControl that shows the list it is given as
 * plain items, and its DefaultView holds only the settings that PrideNo's OnlineBackupHistory sets.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Charting;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Chart stand-in: shows its items as a plain list.
    /// </summary>
    public class RadChart : ItemsControl
    {
        private readonly ChartDefaultView defaultView = new ChartDefaultView();

        public ChartDefaultView DefaultView
        {
            get { return defaultView; }
        }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public enum AxisLayoutMode
    {
        Auto
    }

    /// <summary>
    /// The settings of the chart's default view: its legend and its area.
    /// </summary>
    public class ChartDefaultView
    {
        private readonly ChartLegend chartLegend = new ChartLegend();
        private readonly ChartArea chartArea = new ChartArea();

        public ChartLegend ChartLegend
        {
            get { return chartLegend; }
        }

        public ChartArea ChartArea
        {
            get { return chartArea; }
        }
    }

    public class ChartLegend
    {
        public Visibility Visibility { get; set; }
    }

    public class ChartArea
    {
        private readonly AxisX axisX = new AxisX();

        public AxisX AxisX
        {
            get { return axisX; }
        }
    }

    public class AxisX
    {
        public string DefaultLabelFormat { get; set; }

        public bool IsDateTime { get; set; }

        public AxisLayoutMode LayoutMode { get; set; }
    }
}
