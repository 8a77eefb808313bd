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
    }

    /// <summary>The viewer shows the picture of an enabled image whose File is set.</summary>
    public class StiImage : StiComponent
    {
        public string File { get; set; }
    }
}
