using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// The tables of release 706: its own table classes (see ReleaseTables).
    /// </summary>
    public partial class axium706tables
    {
        public axium706tables()
        {
            List<stHdrOO4Odb> otherTables;
            axiUm_tables = ReleaseTables.Collect(typeof(axium706tables).Namespace, out otherTables);
            other_tables = otherTables;
        }
    }

    /// <summary>
    /// The objects of release 706: the lists written for the release, empty where none is written.
    /// </summary>
    public partial class axium706objects
    {
        public axium706objects()
        {
            inidef = inidef ?? new List<InidefEntry>();
            trigger = trigger ?? new List<string>();
            sequence = sequence ?? new List<string>();
            view = view ?? new List<string>();
        }
    }
}
