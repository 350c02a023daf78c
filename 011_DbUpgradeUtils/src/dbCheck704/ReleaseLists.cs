using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// The tables of release 704: its own table classes (see ReleaseTables).
    /// </summary>
    public partial class axium704tables
    {
        public axium704tables()
        {
            List<stHdrOO4Odb> otherTables;
            axiUm_tables = ReleaseTables.Collect(typeof(axium704tables).Namespace, out otherTables);
            other_tables = otherTables;
        }
    }

    /// <summary>
    /// The objects of release 704: the lists written for the release, empty where none is written.
    /// </summary>
    public partial class axium704objects
    {
        public axium704objects()
        {
            inidef = inidef ?? new List<InidefEntry>();
            trigger = trigger ?? new List<string>();
            sequence = sequence ?? new List<string>();
            view = view ?? new List<string>();
        }
    }
}
