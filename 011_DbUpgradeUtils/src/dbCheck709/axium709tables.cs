/*
 * Holds two settable lists of stHdrOO4Odb entries and returns each through the matching
 * axiumtables override.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public partial class axium709tables : axiumtables
    {
        public List<stHdrOO4Odb> axiUm_tables { get; set; }
        public List<stHdrOO4Odb> other_tables { get; set; }

        /// <summary>
        /// Returns the stored list itself rather than a copy, or null if it was never set.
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
