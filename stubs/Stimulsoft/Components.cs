// Stand-in for Stimulsoft Reports: the components that the code looks up by name in a report.
namespace Stimulsoft.Report.Components
{
    public class StiComponent
    {
        public StiComponent()
        {
            Enabled = true;
        }

        public string Name { get; set; }
        public bool Enabled { get; set; }
    }

    public class StiText : StiComponent
    {
        public System.Drawing.Font Font { get; set; }
    }

    /// <summary>The viewer shows the picture of an enabled image whose File is set.</summary>
    public class StiImage : StiComponent
    {
        public string File { get; set; }
    }
}

namespace Stimulsoft.Report.Components
{
    /// <summary>A page's watermark: a text and a picture drawn over or behind the page.</summary>
    public class StiWatermark
    {
        public bool Enabled { get; set; }
        public string Text { get; set; }
        public float Angle { get; set; }
        public System.Drawing.Font Font { get; set; }
        public System.Drawing.Color TextColor { get; set; }
        public bool RightToLeft { get; set; }
        public bool ShowImageBehind { get; set; }
        public bool ImageStretch { get; set; }
        public bool ImageTiling { get; set; }
        public int ImageTransparency { get; set; }
        public double ImageMultipleFactor { get; set; }
    }
}
