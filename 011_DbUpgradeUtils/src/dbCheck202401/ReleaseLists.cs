using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// The tables of release 202401: its own table classes (see ReleaseTables).
    /// </summary>
    public partial class axium202401tables
    {
        public axium202401tables()
        {
            List<stHdrOO4Odb> otherTables;
            axiUm_tables = ReleaseTables.Collect(typeof(axium202401tables).Namespace, out otherTables);
            other_tables = otherTables;
        }
    }

    /// <summary>
    /// The objects of release 202401: the lists written for the release, empty where none is written.
    /// </summary>
    public partial class dorbetix202401objects
    {
        public dorbetix202401objects()
        {
            inidef = inidef ?? new List<InidefEntry>();
            trigger = trigger ?? new List<string>();
            sequence = sequence ?? new List<string>();
            view = view ?? new List<string>();
        }
    }
}
