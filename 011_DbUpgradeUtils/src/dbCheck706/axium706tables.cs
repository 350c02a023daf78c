/*
 * Holds two settable lists of table headers and returns them unchanged through the overridden
 * axiumtables accessors.
 */
using System.Collections.Generic;




using DbUpgradeUtils.dbCheckShared;








namespace DbUpgradeUtils.dbCheck706
{
    public partial class axium706tables : axiumtables
    {
        public List<stHdrOO4Odb> axiUm_tables { get; set; }
        public List<stHdrOO4Odb> other_tables { get; set; }

        /// <summary>
        /// Returns the stored list reference, or null if it was never assigned.
        /// </summary>
        override
        public List<stHdrOO4Odb> GetAxiumTables()
        {
            return axiUm_tables;
        }
        override
        public List<stHdrOO4Odb> GetOtherTables()
        {
            return other_tables;
        }
    }

}
