// Stands in for Microsoft's System.Windows.Forms.DataVisualization under Mono (Mono's copy throws
// NotImplementedException from ChartAreas.Add). The Chart control: it lays out legends and chart areas,
// draws axes, grids, labels and series with GDI+, and finds the drawn data point under the mouse.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class Chart : Control, ISupportInitialize
	{
		/// <summary>
		/// Palette is never read: a series without a Color takes one of these five by its index,
		/// whereas the library picks it from the chosen Palette.
		/// </summary>
		static readonly Color[] palette = { Color.DodgerBlue, Color.Orange, Color.Crimson, Color.LimeGreen, Color.Magenta };
		List<HitTestResult> drawn = new List<HitTestResult>();

		public Chart()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
			ChartAreas = new ChartElementCollection<ChartArea>(this);
			Legends = new ChartElementCollection<Legend>(this);
			Series = new ChartElementCollection<Series>(this);
		}

		public ChartElementCollection<ChartArea> ChartAreas { get; }
		public ChartElementCollection<Legend> Legends { get; }
		public ChartElementCollection<Series> Series { get; }
		public ChartColorPalette Palette { get; set; }
		public Color BorderlineColor { get; set; }
		/// <summary>Raised on each paint after the axis labels are made, before they are drawn.</summary>
		public event EventHandler Customize;
		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>The data point drawn nearest to (x, y), within 5 pixels, else a result of type Nothing.</summary>
		public HitTestResult[] HitTest(int x, int y, bool ignoreTransparent, params ChartElementType[] requestedElement)
		{
			// ignoreTransparent is ignored and only data points can be found; the library tests
			// each requested element type against its drawn region.
			HitTestResult best = new HitTestResult();
			double bestDistance = 25;
			if (requestedElement.Length == 0 || requestedElement.Contains(ChartElementType.DataPoint))
				foreach (HitTestResult r in drawn)
				{
					double d = (r.Pixel.X - x) * (r.Pixel.X - x) + (r.Pixel.Y - y) * (r.Pixel.Y - y);
					if (d <= bestDistance) { bestDistance = d; best = r; }
				}
			// This always gives a single result, even when several element types are asked for;
			// the library returns one per requested type.
			return new[] { best };
		}

		Color ColorOf(Series s) { return s.Color.IsEmpty ? palette[Series.IndexOf(s) % palette.Length] : s.Color; }
		string TextOf(Series s) { return s.LegendText ?? s.Name ?? ""; }
		IEnumerable<Series> InArea(ChartArea a)
		{
			return Series.Where(s => s.Enabled && (s.ChartArea == a.Name || (string.IsNullOrEmpty(s.ChartArea) && a == ChartAreas[0])));
		}
		static IEnumerable<double> Ys(IEnumerable<Series> series, AxisType type)
		{
			return series.Where(s => s.YAxisType == type).SelectMany(s => s.Points.Select(p => p.YValues[0]));
		}
		static float Px(Axis axis, double v) { return (float)Math.Max(-1e6, Math.Min(1e6, axis.ValueToPixelPosition(v))); }
		static bool ShowY2(ChartArea a, IEnumerable<Series> series)
		{
			return a.AxisY2.Enabled == AxisEnabled.True || series.Any(s => s.YAxisType == AxisType.Secondary);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			int fh = Font.Height;
			RectangleF rest = new RectangleF(5, 5, Width - 10, Height - 10);
			foreach (Legend l in Legends.Where(l => l.Enabled))
				rest = DrawLegend(g, l, rest, fh);
			if (ChartAreas.Count == 0) return;

			// Areas are stacked top to bottom; each is scaled before Customize and laid out and drawn after it.
			float h = rest.Height / ChartAreas.Count;
			foreach (ChartArea a in ChartAreas)
			{
				RectangleF r = new RectangleF(rest.X, rest.Y + h * ChartAreas.IndexOf(a), rest.Width, h);
				List<Series> ss = InArea(a).ToList();
				float top = r.Top + fh / 2 + 2, bottom = r.Bottom - fh - 6 - (a.AxisX.Title != null ? fh + 4 : 0);
				a.AxisY.Scale(Ys(ss, AxisType.Primary), bottom - top);
				a.AxisY2.Scale(Ys(ss, AxisType.Secondary), bottom - top);
				a.AxisX.Scale(ss.SelectMany(s => s.Points.Select(p => p.XValue)), r.Width - 100);
				a.Plot = RectangleF.FromLTRB(r.Left, top, r.Right, bottom);
			}
			Customize?.Invoke(this, EventArgs.Empty);
			List<HitTestResult> hits = new List<HitTestResult>();
			foreach (ChartArea a in ChartAreas)
				DrawArea(g, a, fh, hits);
			drawn = hits;
		}

		RectangleF DrawLegend(Graphics g, Legend l, RectangleF rest, int fh)
		{
			// DockedToChartArea and IsDockedInsideChartArea are not read, so each legend sits at
			// the chart's outer edge; the library can dock it inside the named area.
			List<Series> items = Series.Where(s => s.Enabled && (s.Legend == l.Name || (string.IsNullOrEmpty(s.Legend) && l == Legends[0]))).ToList();
			if (items.Count == 0) return rest;
			float[] widths = items.Select(s => 30 + g.MeasureString(TextOf(s), Font).Width).ToArray();
			bool top = l.Docking == Docking.Top;
			SizeF size = top ? new SizeF(widths.Sum() + 6, fh + 8) : new SizeF(widths.Max() + 6, items.Count * (fh + 4) + 4);
			float shift = top ? rest.Width - size.Width : rest.Height - size.Height;
			shift = Math.Max(0, shift) * (int)l.Alignment / 2;
			RectangleF box = top ? new RectangleF(rest.X + shift, rest.Y, size.Width, size.Height)
				: new RectangleF(rest.Right - size.Width, rest.Y + shift, size.Width, size.Height);
			if (!l.BackColor.IsEmpty)
				using (Brush b = new SolidBrush(l.BackColor)) g.FillRectangle(b, box);
			float x = box.X + 3, y = box.Y + 4;
			using (Brush text = new SolidBrush(l.ForeColor))
				for (int i = 0; i < items.Count; i++)
				{
					using (Pen pen = new Pen(ColorOf(items[i]), Math.Max(2, items[i].BorderWidth)))
						g.DrawLine(pen, x + 2, y + fh / 2, x + 24, y + fh / 2);
					g.DrawString(TextOf(items[i]), Font, text, x + 28, y);
					if (top) x += widths[i]; else y += fh + 4;
				}
			return top ? RectangleF.FromLTRB(rest.Left, box.Bottom + 4, rest.Right, rest.Bottom)
				: RectangleF.FromLTRB(rest.Left, rest.Top, box.Left - 4, rest.Bottom);
		}

		void DrawArea(Graphics g, ChartArea a, int fh, List<HitTestResult> hits)
		{
			List<Series> ss = InArea(a).ToList();
			bool y2 = ShowY2(a, ss);
			Func<Axis, float> labelWidth = ax => ax.CustomLabels.Select(c => g.MeasureString(c.Text, Font).Width).DefaultIfEmpty(0).Max();
			float left = a.Plot.Left + labelWidth(a.AxisY) + 6 + (a.AxisY.Title != null ? fh + 4 : 0);
			float lastX = a.AxisX.CustomLabels.Count > 0 ? g.MeasureString(a.AxisX.CustomLabels.Last().Text, Font).Width / 2 : 0;
			float right = a.Plot.Right - Math.Max(10, lastX) - (y2 ? labelWidth(a.AxisY2) + 6 + (a.AxisY2.Title != null ? fh + 4 : 0) : 0);
			RectangleF p = a.Plot = RectangleF.FromLTRB(left, a.Plot.Top, Math.Max(left + 10, right), a.Plot.Bottom);
			a.AxisX.PixStart = p.Left; a.AxisX.PixEnd = p.Right;
			a.AxisY.PixStart = a.AxisY2.PixStart = p.Bottom; a.AxisY.PixEnd = a.AxisY2.PixEnd = p.Top;
			if (!a.BackColor.IsEmpty)
				using (Brush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, p);

			g.SmoothingMode = SmoothingMode.None;
			DrawAxis(g, a.AxisX, p, fh, 0);
			DrawAxis(g, a.AxisY, p, fh, 1);
			if (y2) DrawAxis(g, a.AxisY2, p, fh, 2);

			GraphicsState state = g.Save();
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.SetClip(RectangleF.Inflate(p, 2, 2));
			RectangleF near = RectangleF.Inflate(p, 3, 3);
			foreach (Series s in ss)
			{
				Axis ay = s.YAxisType == AxisType.Secondary ? a.AxisY2 : a.AxisY;
				List<PointF> line = new List<PointF>();
				for (int i = 0; i < s.Points.Count; i++)
				{
					DataPoint dp = s.Points[i];
					PointF q = new PointF(Px(a.AxisX, dp.XValue), Px(ay, dp.YValues[0]));
					if (s.ChartType == SeriesChartType.StepLine && line.Count > 0) line.Add(new PointF(q.X, line[line.Count - 1].Y));
					line.Add(q);
					if (near.Contains(q))
						hits.Add(new HitTestResult { Pixel = q, ChartElementType = ChartElementType.DataPoint, Object = dp, Series = s, PointIndex = i, ChartArea = a });
				}
				if (line.Count > 1)
					using (Pen pen = new Pen(ColorOf(s), s.BorderWidth)) g.DrawLines(pen, line.ToArray());
			}
			g.Restore(state);
		}

		/// <summary>Grid, tick labels, axis line and title of one axis; side 0 = X (bottom), 1 = Y (left), 2 = Y2 (right).</summary>
		void DrawAxis(Graphics g, Axis axis, RectangleF p, int fh, int side)
		{
			using (Pen grid = new Pen(Color.Black))
			using (Pen line = new Pen(Color.Black))
			using (Brush text = new SolidBrush(ForeColor))
			{
				grid.DashStyle = axis.MajorGrid.LineDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : DashStyle.Solid;
				bool drawGrid = axis.MajorGrid.Enabled && axis.MajorGrid.LineDashStyle != ChartDashStyle.NotSet;
				float labelsWidth = 0;
				foreach (CustomLabel c in axis.CustomLabels)
				{
					float v = Px(axis, c.Value);
					SizeF size = g.MeasureString(c.Text, Font);
					labelsWidth = Math.Max(labelsWidth, size.Width);
					if (side == 0)
					{
						if (drawGrid) g.DrawLine(grid, v, p.Top, v, p.Bottom);
						g.DrawLine(line, v, p.Bottom, v, p.Bottom + 3);
						g.DrawString(c.Text, Font, text, v - size.Width / 2, p.Bottom + 3);
					}
					else
					{
						if (drawGrid) g.DrawLine(grid, p.Left, v, p.Right, v);
						float edge = side == 1 ? p.Left : p.Right;
						g.DrawLine(line, edge - 3, v, edge + 3, v);
						g.DrawString(c.Text, Font, text, side == 1 ? edge - 3 - size.Width : edge + 3, v - size.Height / 2);
					}
				}
				if (side == 0) g.DrawLine(line, p.Left, p.Bottom, p.Right, p.Bottom);
				else g.DrawLine(line, side == 1 ? p.Left : p.Right, p.Top, side == 1 ? p.Left : p.Right, p.Bottom);
				if (axis.Title == null) return;
				SizeF t = g.MeasureString(axis.Title, Font);
				if (side == 0)
				{
					g.DrawString(axis.Title, Font, text, p.Left + (p.Width - t.Width) / 2, p.Bottom + fh + 6);
					return;
				}
				GraphicsState state = g.Save();
				g.TranslateTransform(side == 1 ? p.Left - labelsWidth - 6 - fh - 2 : p.Right + labelsWidth + 6 + fh + 2, p.Top + p.Height / 2);
				g.RotateTransform(side == 1 ? -90 : 90);
				g.DrawString(axis.Title, Font, text, -t.Width / 2, 0);
				g.Restore(state);
			}
		}
	}
}
