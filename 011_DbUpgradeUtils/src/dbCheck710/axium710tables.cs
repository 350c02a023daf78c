/*
 * Stores two lists of stHdrOO4Odb table entries and returns them through the two getters it
 * overrides from axiumtables.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{

    public partial class axium710tables : axiumtables
    {

        public List<stHdrOO4Odb> axiUm_tables { set; get; }

        public List<stHdrOO4Odb> other_tables { set; get; }

        /// <summary>
        /// Both getters return the list itself rather than a copy, and return null until the
        /// matching property is set.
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
