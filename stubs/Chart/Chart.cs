// Stand-in for the chart control, which Mono's empty System.Windows.Forms.DataVisualization can't serve
// (Chart.BeginInit throws there). It holds only the members the program uses; DataBind reads each
// series' YValueMembers column of the bound DataTable ("." decimals), and each series is painted as a line.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, TopBottom }
    public enum ChartDashStyle { NotSet, Solid }
    public enum BorderSkinStyle { None, Emboss }
    public enum LightStyle { None, Realistic }
    public enum LegendStyle { Column, Row }
    public enum SeriesChartType { Line, Spline, StepLine }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle }
    public enum ChartValueType { Auto, Double }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class NamedCollection<T> : List<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            // A name that is not in the collection gives null in this stub, unlike the library's
            // collection, which throws an ArgumentException.
            get { return Find(item => item.Name == name); }
        }
    }

    public class Grid { public Color LineColor { get; set; } }
    public class LabelStyle { public Font Font { get; set; } }
    public class Cursor { public bool IsUserSelectionEnabled { get; set; } }
    public class BorderSkin { public BorderSkinStyle SkinStyle { get; set; } }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public bool IsMarginVisible { get; set; } = true;
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public bool IsClustered { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Perspective { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> _CustomProperties = new Dictionary<string, string>();

        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        /// <summary>
        /// Series start black here, whereas the library's Series.Color starts empty and is given a
        /// palette colour when drawn.
        /// </summary>
        public Color Color { get; set; } = Color.Black;
        public string Legend { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public string YValueMembers { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public List<DataPoint> Points { get; } = new List<DataPoint>();

        public string this[string name]
        {
            get { string value; return _CustomProperties.TryGetValue(name, out value) ? value : null; }
            set { _CustomProperties[name] = value; }
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public object DataSource { get; set; }

        public Chart()
        {
            DoubleBuffered = true;
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// Fills each series' points from its YValueMembers column of the bound DataTable, one point a row.
        /// </summary>
        public void DataBind()
        {
            DataTable table = DataSource as DataTable;
            foreach (Series series in Series)
            {
                series.Points.Clear();
                if (table == null || string.IsNullOrEmpty(series.YValueMembers) || !table.Columns.Contains(series.YValueMembers))
                    continue;
                foreach (DataRow row in table.Rows)
                    series.Points.Add(new DataPoint { YValues = new[] { double.Parse(row[series.YValueMembers].ToString(), CultureInfo.InvariantCulture) } });
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            double min = double.MaxValue, max = double.MinValue;
            foreach (Series series in Series)
                foreach (DataPoint point in series.Points)
                {
                    min = Math.Min(min, point.YValues[0]);
                    max = Math.Max(max, point.YValues[0]);
                }
            float legendX = 10;
            foreach (Series series in Series)
            {
                using (Brush brush = new SolidBrush(series.Color))
                    e.Graphics.DrawString(series.Name, Font, brush, legendX, 5);
                legendX += 120;
                if (series.Points.Count < 2)
                    continue;
                PointF[] line = new PointF[series.Points.Count];
                for (int i = 0; i < line.Length; i++)
                    line[i] = new PointF(
                        10 + (Width - 20) * i / (float)(line.Length - 1),
                        Height - 10 - (float)((Height - 40) * (series.Points[i].YValues[0] - min) / Math.Max(max - min, 1e-9)));
                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                    e.Graphics.DrawLines(pen, line);
            }
        }
    }
}
