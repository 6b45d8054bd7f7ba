// Stand-in for the NPlot charting library (namespace NPlot): the plot items and axes a PlotSurface2D draws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace NPlot
{
    public struct PointD
    {
        internal double X, Y;
        public PointD(double x, double y) { X = x; Y = y; }
    }

    // What every item added to a PlotSurface2D does: draw itself, with map turning world coordinates into pixels.
    internal interface IDrawable { void Draw(Graphics g, Func<double, double, PointF> map); }

    internal static class Data
    {
        // Reads a data source (double[], object[] or a List the caller keeps changing) at paint time. An index loop,
        // so a list changed by another thread meanwhile yields what was there instead of breaking an enumerator.
        internal static List<object> Read(object data)
        {
            var r = new List<object>();
            try
            {
                if (data is IList l)
                    for (int i = 0; i < l.Count; i++) r.Add(l[i]);
            }
            catch (ArgumentOutOfRangeException) { }
            return r;
        }

        internal static List<PointF> Points(object xs, object ys, Func<double, double, PointF> map)
        {
            List<object> x = Read(xs), y = Read(ys);
            var p = new List<PointF>();
            for (int i = 0; i < Math.Min(x.Count, y.Count); i++) p.Add(map(Convert.ToDouble(x[i]), Convert.ToDouble(y[i])));
            return p;
        }
    }

    public class LinePlot : IDrawable
    {
        public Pen Pen { get; } = new Pen(Color.Black);
        public Color Color { set { Pen.Color = value; } }
        public object AbscissaData { get; set; }
        public object OrdinateData { get; set; }

        internal List<PointF> Points(Func<double, double, PointF> map) => Data.Points(AbscissaData, OrdinateData, map);

        void IDrawable.Draw(Graphics g, Func<double, double, PointF> map)
        {
            var p = Points(map);
            if (p.Count > 1) g.DrawLines(Pen, p.ToArray());
        }
    }

    // The area between two line plots.
    public class FilledRegion : IDrawable
    {
        readonly LinePlot a, b;
        public FilledRegion(LinePlot a, LinePlot b) { this.a = a; this.b = b; }
        public Brush Brush { get; set; } = Brushes.LightGray;

        void IDrawable.Draw(Graphics g, Func<double, double, PointF> map)
        {
            var p = a.Points(map);
            var q = b.Points(map);
            q.Reverse();
            p.AddRange(q);
            if (p.Count > 2) g.FillPolygon(Brush, p.ToArray());
        }
    }

    public class Marker
    {
        public enum MarkerType { FilledTriangle, FilledSquare, FilledRectangle, Image }

        readonly MarkerType type;
        readonly int size;
        readonly Pen pen;
        public Marker(MarkerType type, int size) : this(type, size, new Pen(Color.Black)) { }
        public Marker(MarkerType type, int size, Pen pen) { this.type = type; this.size = size; this.pen = pen; }

        // Square and rectangle markers take this size when it is set, else size x size.
        public Size RectangleSize { get; set; }
        public Brush FillBrush { get; set; }
        public bool Filled { get; set; }
        public Image ImageSelf { get; set; }

        SizeF Extent => type != MarkerType.Image && type != MarkerType.FilledTriangle && !RectangleSize.IsEmpty ? RectangleSize : new SizeF(size, size);

        // Half the marker's height, so a label can sit above or below it.
        internal float HalfHeight => Extent.Height / 2;

        internal void Draw(Graphics g, PointF c)
        {
            var s = Extent;
            var r = new RectangleF(c.X - s.Width / 2, c.Y - s.Height / 2, s.Width, s.Height);
            if (type == MarkerType.Image)
            {
                if (ImageSelf != null) g.DrawImage(ImageSelf, r);
                return;
            }
            using (var fill = new SolidBrush(pen.Color))
            {
                if (type == MarkerType.FilledTriangle)
                {
                    var t = new[] { new PointF(c.X, r.Top), new PointF(r.Right, r.Bottom), new PointF(r.Left, r.Bottom) };
                    g.FillPolygon(FillBrush ?? fill, t);
                    g.DrawPolygon(pen, t);
                    return;
                }
                if (Filled) g.FillRectangle(FillBrush ?? fill, r);
                g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
        }
    }

    public class PointPlot : IDrawable
    {
        public object AbscissaData { get; set; }
        public object OrdinateData { get; set; }
        public Marker Marker { get; set; }

        void IDrawable.Draw(Graphics g, Func<double, double, PointF> map) => Draw(g, map);

        internal virtual void Draw(Graphics g, Func<double, double, PointF> map)
        {
            foreach (var p in Data.Points(AbscissaData, OrdinateData, map)) Marker?.Draw(g, p);
        }
    }

    // Points with a text label each, read from TextData in the same order as the points.
    public class LabelPointPlot : PointPlot
    {
        public enum LabelPositions { Above, Below }

        public LabelPositions LabelTextPosition { get; set; }
        public object TextData { get; set; }
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public Brush Brush { get; set; } = Brushes.Black;

        internal override void Draw(Graphics g, Func<double, double, PointF> map)
        {
            var points = Data.Points(AbscissaData, OrdinateData, map);
            var text = Data.Read(TextData);
            for (int i = 0; i < points.Count; i++)
            {
                var c = points[i];
                Marker?.Draw(g, c);
                if (i >= text.Count || text[i] == null) continue;
                var s = text[i].ToString();
                var sz = g.MeasureString(s, Font);
                float h = Marker?.HalfHeight ?? 0;
                g.DrawString(s, Font, Brush, c.X - sz.Width / 2, LabelTextPosition == LabelPositions.Above ? c.Y - h - sz.Height : c.Y + h);
            }
        }
    }

    // A text whose top left corner sits at a world point.
    public class TextItem : IDrawable
    {
        readonly PointD at;
        readonly string text;
        public TextItem(PointD at, string text) { this.at = at; this.text = text; }
        public Font TextFont { get; set; } = SystemFonts.DefaultFont;
        public Color TextColor { get; set; } = Color.Black;

        void IDrawable.Draw(Graphics g, Func<double, double, PointF> map)
        {
            using (var b = new SolidBrush(TextColor)) g.DrawString(text ?? "", TextFont, b, map(at.X, at.Y));
        }
    }

    // An arrow between the point it is made at and To. Angle is the direction the head points, in degrees
    // clockwise on the screen from the right (90 = down, -90 = up); the head goes on the end lying that way.
    public class ArrowItem : IDrawable
    {
        readonly PointD from;
        public ArrowItem(PointD from) { this.from = from; To = from; }
        public PointD To { get; set; }
        public Color ArrowColor { get; set; } = Color.Black;
        public int HeadSize { get; set; } = 10;
        public int Angle { get; set; }

        void IDrawable.Draw(Graphics g, Func<double, double, PointF> map)
        {
            PointF a = map(from.X, from.Y), b = map(To.X, To.Y);
            double r = Angle * Math.PI / 180;
            var tip = (b.X - a.X) * Math.Cos(r) + (b.Y - a.Y) * Math.Sin(r) >= 0 ? b : a;
            var head = new[] { tip, Back(tip, r + 0.4), Back(tip, r - 0.4) };
            using (var pen = new Pen(ArrowColor, 2)) g.DrawLine(pen, a, b);
            using (var brush = new SolidBrush(ArrowColor)) g.FillPolygon(brush, head);
        }

        PointF Back(PointF tip, double r) => new PointF(tip.X - (float)(HeadSize * Math.Cos(r)), tip.Y - (float)(HeadSize * Math.Sin(r)));
    }

    // The world range shown along one side of the plot, and the pen its line is drawn with.
    public class Axis
    {
        public Pen AxisPen { get; } = new Pen(Color.Black);
        public Color Color { set { AxisPen.Color = value; } }
        public double WorldMin { get; set; }
        public double WorldMax { get; set; } = 1;
        public bool Hidden { get; set; }
    }
}
