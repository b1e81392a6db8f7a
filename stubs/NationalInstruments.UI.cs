// Stand-in for Measurement Studio's NationalInstruments.UI (a commercial control library that no
// package registry serves): the ranges, axes, plots and cursors the vibration monitor hands to its
// graphs, with only the members it calls. The graphs in NationalInstruments.UI.WindowsForms.cs
// draw them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public struct Range
    {
        internal readonly double Minimum;
        internal readonly double Maximum;

        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }
    }

    public enum NumericScalePosition { Bottom }
    public enum SlideStyle { SunkenWithGrip }
    public enum LedStyle { Round3D }
    public enum ColorPrecedence { UserColor }
    public enum CursorSnapMode { ToPlot }
    public enum AxisMode { Fixed, StripChart }
    public enum FormatStringMode { DateTime }

    public class FormatString
    {
        private readonly string format;

        public FormatString(FormatStringMode mode, string format)
        {
            this.format = format;
        }

        // "E:" marks an elapsed time: the value counts seconds and the rest is a TimeSpan format.
        internal string Format(double value)
        {
            if (format.StartsWith("E:"))
                return TimeSpan.FromSeconds(value).ToString(format.Substring(2));
            return value.ToString(format);
        }
    }

    public delegate void AfterChangeNumericValueEventHandler(object sender, AfterChangeNumericValueEventArgs e);

    public class AfterChangeNumericValueEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Anything a graph draws. A change to it repaints the graph that holds it.
    /// </summary>
    public abstract class GraphElement
    {
        internal Control Graph;

        protected void Changed()
        {
            if (Graph != null)
                Graph.Invalidate();
        }
    }

    public class AxisDivisions
    {
        public bool GridVisible { get; set; }
        public FormatString LabelFormat { get; set; }
    }

    public abstract class Axis : GraphElement
    {
        private string caption = "";
        private Range? range;

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public Range Range { get { return range ?? new Range(0, 10); } set { range = value; Changed(); } }
        public AxisMode Mode { get; set; }
        public AxisDivisions MajorDivisions { get; } = new AxisDivisions();

        /// <summary>
        /// The span drawn: a set range (in strip chart mode moved on so that it ends at the newest
        /// value), else the span of the data itself.
        /// </summary>
        internal Range Span(List<double> data)
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (double v in data) {
                if (!double.IsNaN(v) && !double.IsInfinity(v)) {
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            if (range.HasValue) {
                Range r = range.Value;
                if (Mode == AxisMode.StripChart && max > r.Maximum)
                    return new Range(max - (r.Maximum - r.Minimum), max);
                return r;
            }
            if (min > max)
                return new Range(0, 10);
            if (min == max)
                return new Range(min - 1, max + 1);
            return new Range(min, max);
        }
    }

    public class XAxis : Axis
    {
    }

    public class YAxis : Axis
    {
    }

    public abstract class Plot : GraphElement
    {
        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();
        private Color lineColor = Color.Black;
        private float lineWidth = 1;

        public Color LineColor { get { return lineColor; } set { lineColor = value; Changed(); } }
        public ColorPrecedence LineColorPrecedence { get; set; }
        public float LineWidth { get { return lineWidth; } set { lineWidth = value; Changed(); } }
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }

        /// <summary>
        /// The y of the point nearest to x, or 0 for an empty plot.
        /// </summary>
        internal double YAt(double x)
        {
            int nearest = -1;
            for (int i = 0; i < X.Count; i++) {
                if (nearest < 0 || Math.Abs(X[i] - x) < Math.Abs(X[nearest] - x))
                    nearest = i;
            }
            return nearest < 0 ? 0 : Y[nearest];
        }
    }

    public class ScatterPlot : Plot
    {
        /// <summary>
        /// Copies the points, so the caller may refill its arrays for the next plot.
        /// </summary>
        public void PlotXY(double[] xData, double[] yData, int start, int length)
        {
            X.Clear();
            Y.Clear();
            for (int i = start; i < start + length; i++) {
                X.Add(xData[i]);
                Y.Add(yData[i]);
            }
            Changed();
        }

        public void ClearData()
        {
            X.Clear();
            Y.Clear();
            Changed();
        }
    }

    public class WaveformPlot : Plot
    {
        public double DefaultIncrement { get; set; } = 1;
        public object Tag { get; set; }

        public void PlotYAppend(double yValue)
        {
            X.Add(X.Count * DefaultIncrement);
            Y.Add(yValue);
            Changed();
        }
    }

    public class XYCursor : GraphElement, ISupportInitialize
    {
        private bool visible = true;
        private double xPosition;

        public Color Color { get; set; } = Color.Black;
        public bool LabelVisible { get; set; }
        public Plot Plot { get; set; }
        public CursorSnapMode SnapMode { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public double XPosition { get { return xPosition; } set { xPosition = value; Changed(); } }
        public double YPosition { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
