// Stands in for the Xceed Chart graphics settings (namespace Xceed.Chart.GraphicsCore): the fill, line
// and text settings that WeatherReport's charts set. ChartControl reads them when it draws.
using System.Drawing;

namespace Xceed.Chart.GraphicsCore
{
    public enum GradientStyle { Linear }

    public enum GradientVariant { Unlike }

    public enum HorzAlign { Left, Center }

    public enum VertAlign { Top, Center }

    public enum LinePattern { Solid, Dot1 }

    public class FillEffect
    {
        public Color Color { get; set; }
        internal Color EndColor { get; private set; }
        internal bool Gradient { get; private set; }
        internal string ImagePath { get; private set; }
        internal float TransparencyPercent { get; private set; }

        public FillEffect(Color color)
        {
            Color = color;
        }

        public void SetSolidColor(Color color)
        {
            Color = color;
            Gradient = false;
        }

        /// <summary>
        /// The style and variant are not kept in this stub, which records only the two colours and
        /// that the fill is a gradient, unlike Xceed Chart, which shapes the gradient by them.
        /// </summary>
        public void SetGradient(GradientStyle style, GradientVariant variant, Color begin, Color end)
        {
            Color = begin;
            EndColor = end;
            Gradient = true;
        }

        public void SetImage(string path)
        {
            ImagePath = path;
        }

        public void SetTransparencyPercent(float percent)
        {
            TransparencyPercent = percent;
        }
    }

    public class LineProperties
    {
        public Color Color { get; set; }
        public int Width { get; set; } = 1;
        public LinePattern Pattern { get; set; }
    }

    public class Backplane
    {
        public bool Visible { get; set; }
    }

    public class TextProperties
    {
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8.25f);
        public Backplane Backplane { get; } = new Backplane();
        public HorzAlign HorzAlign { get; set; }
        public VertAlign VertAlign { get; set; }
        public bool TextOverlapsImage { get; set; }
        public int Orientation { get; set; }
        public PointF Offset { get; set; }
    }
}
