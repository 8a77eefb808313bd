// Stand-in for Stimulsoft Reports: the data sources that a report makes from the data the code
// registers, one a registered table, with a column for each of its columns.
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataSource
    {
        public StiDataSource(string name)
        {
            Name = name;
            Columns = new List<StiDataColumn>();
        }

        public string Name { get; private set; }
        public List<StiDataColumn> Columns { get; private set; }
    }

    public class StiDataColumn
    {
        public StiDataColumn(string name, string alias)
        {
            Name = name;
            Alias = alias;
        }

        public string Name { get; private set; }
        public string Alias { get; private set; }
    }
}
