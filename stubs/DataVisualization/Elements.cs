// Stands in for Microsoft's System.Windows.Forms.DataVisualization under Mono (Mono's copy throws
// NotImplementedException from ChartAreas.Add). The chart elements, collections and enums that QuaroRo's
// Statistic_ChartForm and SensorData use, and nothing else; Chart.cs lays them out and draws them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum SeriesChartType { Line, StepLine }
	public enum ChartDashStyle { NotSet, Dot, Solid }
	public enum AxisEnabled { Auto, True }
	public enum AxisType { Primary, Secondary }
	public enum IntervalAutoMode { FixedCount, VariableCount }
	public enum ChartElementType { Nothing, DataPoint }
	public enum Docking { Top, Right }
	public enum ChartColorPalette { None }

	public class ChartElement
	{
		internal Chart Chart;
		public string Name { get; set; }
		internal void Changed() { if (Chart != null) Chart.Invalidate(); }
	}

	/// <summary>ChartAreas, Legends and Series of a Chart: adding or removing an element repaints it.</summary>
	public class ChartElementCollection<T> : Collection<T> where T : ChartElement
	{
		readonly Chart chart;
		internal ChartElementCollection(Chart chart) { this.chart = chart; }
		protected override void InsertItem(int index, T item) { item.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
	}

	public class ChartArea : ChartElement
	{
		internal RectangleF Plot;
		public ChartArea() { AxisX = new Axis(this, true); AxisY = new Axis(this, false); AxisY2 = new Axis(this, false); }
		public Axis AxisX { get; }
		public Axis AxisY { get; }
		public Axis AxisY2 { get; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public Cursor CursorX { get; } = new Cursor();
		public Cursor CursorY { get; } = new Cursor();
		/// <summary>Scales are worked out from the points on every paint, so this asks for one.</summary>
		public void RecalculateAxesScale() { Changed(); }
	}

	public class Cursor
	{
		public double Interval { get; set; } = 1;
	}

	public class Axis
	{
		internal readonly ChartArea Area;
		internal readonly bool IsX;
		double minimum = double.NaN, maximum = double.NaN;
		// The range shown at the last layout and the pixels its two ends were drawn at.
		internal double ViewMin, ViewMax = 1;
		internal float PixStart, PixEnd = 1;

		internal Axis(ChartArea area, bool isX) { Area = area; IsX = isX; ScaleView = new AxisScaleView(this); }
		public string Title { get; set; }
		public IntervalAutoMode IntervalAutoMode { get; set; }
		public AxisEnabled Enabled { get; set; }
		public Grid MajorGrid { get; } = new Grid();
		public LabelStyle LabelStyle { get; } = new LabelStyle();
		public AxisScaleView ScaleView { get; }
		public Color InterlacedColor { get; set; }
		/// <summary>The labels of the last layout; the Customize event may change their Text.</summary>
		public List<CustomLabel> CustomLabels { get; } = new List<CustomLabel>();
		public double Minimum { get { return minimum; } set { minimum = value; Area.Changed(); } }
		public double Maximum { get { return maximum; } set { maximum = value; Area.Changed(); } }

		public double ValueToPixelPosition(double value) { return PixStart + (value - ViewMin) / (ViewMax - ViewMin) * (PixEnd - PixStart); }
		public double PixelPositionToValue(double position) { return ViewMin + (position - PixStart) / (PixEnd - PixStart) * (ViewMax - ViewMin); }

		/// <summary>
		/// Sets the shown range from the zoomed view, else the set Minimum/Maximum, else the data (a Y axis takes
		/// in 0 and is rounded out to its interval), and makes one label per interval. An X axis has about one
		/// interval per 70 pixels; a Y axis at most 7 (FixedCount) or about one per 30 pixels (VariableCount).
		/// </summary>
		internal void Scale(IEnumerable<double> data, float length)
		{
			double lo = double.PositiveInfinity, hi = double.NegativeInfinity;
			foreach (double v in data) { lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
			if (!IsX) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
			if (lo > hi) { lo = 0; hi = 1; }
			if (!double.IsNaN(minimum)) lo = minimum;
			if (!double.IsNaN(maximum)) hi = maximum;
			if (hi <= lo) { if (double.IsNaN(maximum)) hi = lo + 1; else lo = hi - 1; }
			bool zoomed = ScaleView.ZoomMax > ScaleView.ZoomMin;
			if (zoomed) { lo = ScaleView.ZoomMin; hi = ScaleView.ZoomMax; }
			int count = IsX || IntervalAutoMode == IntervalAutoMode.VariableCount ? Math.Max(2, (int)(length / (IsX ? 70 : 30))) : 7;
			double step = Math.Pow(10, Math.Floor(Math.Log10((hi - lo) / count))), interval = step * 10;
			foreach (double m in new double[] { 5, 2, 1 })
				if ((hi - lo) / (step * m) <= count + 1e-9) interval = step * m;
			if (!zoomed && !IsX && double.IsNaN(minimum)) lo = Math.Floor(lo / interval) * interval;
			if (!zoomed && !IsX && double.IsNaN(maximum)) hi = Math.Ceiling(hi / interval) * interval;
			ViewMin = lo;
			ViewMax = hi;
			CustomLabels.Clear();
			for (double k = Math.Ceiling(lo / interval - 1e-9); k * interval <= hi + interval * 1e-9; k++)
				CustomLabels.Add(new CustomLabel(Math.Round(k * interval, 9), LabelStyle.Format));
		}
	}

	public class Grid
	{
		public bool Enabled { get; set; } = true;
		public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
	}

	public class LabelStyle
	{
		public string Format { get; set; }
	}

	public class CustomLabel
	{
		internal readonly double Value;
		/// <summary>Format is a .NET number format, bare or in braces ("0.00", "{0.00}", "{0:0.00}").</summary>
		internal CustomLabel(double value, string format)
		{
			Value = value;
			string f = format ?? "";
			if (f.StartsWith("{") && f.EndsWith("}")) f = f.Substring(1, f.Length - 2);
			if (f.StartsWith("0:")) f = f.Substring(2);
			Text = value.ToString(f);
		}
		public string Text { get; set; }
	}

	public class AxisScaleView
	{
		readonly Axis axis;
		internal double ZoomMin, ZoomMax;
		internal AxisScaleView(Axis axis) { this.axis = axis; }
		public bool Zoomable { get; set; }
		public double ViewMinimum { get { return axis.ViewMin; } }
		public double ViewMaximum { get { return axis.ViewMax; } }
		public void Zoom(double viewStart, double viewEnd) { ZoomMin = viewStart; ZoomMax = viewEnd; axis.Area.Changed(); }
		public void ZoomReset() { ZoomMin = ZoomMax = 0; axis.Area.Changed(); }
	}

	public class Legend : ChartElement
	{
		bool enabled = true;
		public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
		public StringAlignment Alignment { get; set; }
		public Docking Docking { get; set; } = Docking.Right;
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; } = Color.Black;
		public string DockedToChartArea { get; set; }
		public bool IsDockedInsideChartArea { get; set; } = true;
	}

	public class Series : ChartElement
	{
		bool enabled = true;
		public Series() { Points = new DataPointCollection(this); }
		public DataPointCollection Points { get; }
		public SeriesChartType ChartType { get; set; }
		public Color Color { get; set; }
		public int BorderWidth { get; set; } = 1;
		public string ChartArea { get; set; }
		public string Legend { get; set; }
		public string LegendText { get; set; }
		public AxisType YAxisType { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
	}

	public class DataPoint
	{
		internal DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }
		public double XValue { get; set; }
		public double[] YValues { get; set; }
	}

	/// <summary>The points of a Series: adding, removing or clearing repaints the chart.</summary>
	public class DataPointCollection : Collection<DataPoint>
	{
		readonly Series series;
		internal DataPointCollection(Series series) { this.series = series; }
		public void AddXY(double xValue, double yValue) { Add(new DataPoint(xValue, yValue)); }
		/// <summary>Replaces the points by one per value, at X = 1, 2, 3, ...</summary>
		public void DataBindY(IEnumerable yValue)
		{
			Clear();
			foreach (object y in yValue) Add(new DataPoint(Count + 1, Convert.ToDouble(y)));
		}
		protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Changed(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); series.Changed(); }
		protected override void ClearItems() { base.ClearItems(); series.Changed(); }
	}

	public class HitTestResult
	{
		internal PointF Pixel;
		public ChartElementType ChartElementType { get; internal set; }
		public object Object { get; internal set; }
		public Series Series { get; internal set; }
		public int PointIndex { get; internal set; }
		public ChartArea ChartArea { get; internal set; }
	}
}
