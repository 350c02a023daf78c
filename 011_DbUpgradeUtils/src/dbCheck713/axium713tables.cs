/*
 * Stores two lists of table records and serves them through the base class's overridable getters.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public partial class axium713tables : axiumtables
    {
        public List<stHdrOO4Odb> axiUm_tables { get; set; }
        public List<stHdrOO4Odb> other_tables { get; set; }

        /// <summary>
        /// Returns the list reference itself, so changes made by callers alter the stored list.
        /// </summary>
        public override List<stHdrOO4Odb> GetAxiumTables()
        {
            return axiUm_tables;
        }

        public override List<stHdrOO4Odb> GetOtherTables()
        {
            return other_tables;
        }
    }
}
