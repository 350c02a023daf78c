/*
 * Holds two lists of stHdrOO4Odb entries, axiUm tables and other tables, and hands each out
 * through the matching axiumtables override.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public partial class axium711tables : axiumtables
    {
        public List<stHdrOO4Odb> axiUm_tables { get; set; }
        public List<stHdrOO4Odb> other_tables { get; set; }

        /// <summary>
        /// Returns the stored list itself rather than a copy, so it is null until the property is
        /// set.
        /// </summary>
        public override List<stHdrOO4Odb> GetAxiumTables()
        {
            return this.axiUm_tables;
        }

        public override List<stHdrOO4Odb> GetOtherTables()
        {
            return this.other_tables;
        }
    }
}
