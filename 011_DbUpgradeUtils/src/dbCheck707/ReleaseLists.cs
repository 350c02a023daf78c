using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// The tables of release 707: its own table classes (see ReleaseTables).
    /// </summary>
    public partial class axium707tables
    {
        public axium707tables()
        {
            List<stHdrOO4Odb> otherTables;
            axiUm_tables = ReleaseTables.Collect(typeof(axium707tables).Namespace, out otherTables);
            other_tables = otherTables;
        }
    }

    /// <summary>
    /// The objects of release 707: the lists written for the release, empty where none is written.
    /// </summary>
    public partial class axium707objects
    {
        public axium707objects()
        {
            inidef = inidef ?? new List<InidefEntry>();
            trigger = trigger ?? new List<string>();
            sequence = sequence ?? new List<string>();
            view = view ?? new List<string>();
        }
    }
}
