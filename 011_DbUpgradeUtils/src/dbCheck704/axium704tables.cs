/*
 * Holds two lists of stHdrOO4Odb records and hands each to the axiumtables base through its own
 * overridden getter.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public partial class axium704tables : axiumtables
    {
        public List<stHdrOO4Odb> axiUm_tables { get; set; }
        public List<stHdrOO4Odb> other_tables { get;set; }
     
        /// <summary>
        /// Returns the stored list itself rather than a copy, so callers' changes show up in
        /// axiUm_tables.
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
