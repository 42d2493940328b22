// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting.Chart): Debian
// Mono's own chart library throws NotImplementedException on its first ChartArea, and no package
// serves the chart for net48. This control keeps the titles, legends, chart areas and series as
// given and paints them plainly.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public partial class Chart : Control, ISupportInitialize
    {
        // Painted point and legend shapes, newest last, for HitTest.
        private readonly List<KeyValuePair<GraphicsPath, HitTestResult>> _hitAreas = new List<KeyValuePair<GraphicsPath, HitTestResult>>();

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public TitleCollection Titles { get; } = new TitleCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        /// <summary>The point or legend item last painted under (x, y); PointIndex -1 when none.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            for (int i = _hitAreas.Count - 1; i >= 0; i--)
            {
                if (_hitAreas[i].Key.IsVisible(x, y))
                {
                    return _hitAreas[i].Value;
                }
            }
            return new HitTestResult();
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
