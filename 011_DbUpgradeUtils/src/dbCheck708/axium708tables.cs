/*
 * Stores two settable lists of stHdrOO4Odb entries and exposes each through an override of the
 * axiumtables getters.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public partial class axium708tables : DbUpgradeUtils.dbCheckShared.axiumtables
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> axiUm_tables { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> other_tables { get; set; }

        /// <summary>
        /// Both getters return the stored list itself, which stays null until its property is set.
        /// </summary>
        public override List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> GetAxiumTables()
        {
            return axiUm_tables;
        }

        public override List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> GetOtherTables()
        {
            return other_tables;
        }
    }
}
