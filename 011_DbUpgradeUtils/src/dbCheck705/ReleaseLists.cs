using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// The tables of release 705: its own table classes (see ReleaseTables).
    /// </summary>
    public partial class axium705tables
    {
        public axium705tables()
        {
            List<stHdrOO4Odb> otherTables;
            axiUm_tables = ReleaseTables.Collect(typeof(axium705tables).Namespace, out otherTables);
            other_tables = otherTables;
        }
    }

    /// <summary>
    /// The objects of release 705: the lists written for the release, empty where none is written.
    /// </summary>
    public partial class axium705objects
    {
        public axium705objects()
        {
            inidef = inidef ?? new List<InidefEntry>();
            trigger = trigger ?? new List<string>();
            sequence = sequence ?? new List<string>();
            view = view ?? new List<string>();
        }
    }
}
