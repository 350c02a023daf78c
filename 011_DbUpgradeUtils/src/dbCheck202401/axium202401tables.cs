/*
 * Exposes two lists of stHdrOO4Odb entries through the axiumtables overrides.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public partial class axium202401tables : axiumtables
    {
        /// <summary>
        /// Both lists start null and are returned unchanged by the overrides below, so callers get
        /// null until each is assigned.
        /// </summary>
        public List<stHdrOO4Odb> axiUm_tables { get; set; } = null;
        public List<stHdrOO4Odb> other_tables { get; set; } = null;

        public override List<stHdrOO4Odb> GetAxiumTables() { return axiUm_tables; }
        public override List<stHdrOO4Odb> GetOtherTables() { return other_tables; }

    }
}
