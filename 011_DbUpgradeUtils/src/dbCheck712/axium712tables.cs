/*
 * Exposes two settable lists of stHdrOO4Odb through the axiumtables overrides, returning the same
 * list objects rather than copies.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq.Expressions;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public partial class axium712tables : axiumtables
    {
        public List<stHdrOO4Odb> axiUm_tables { get; set; }
        public List<stHdrOO4Odb> other_tables { get; set; }

        /// <summary>
        /// Returns null until axiUm_tables is assigned.
        /// </summary>
        public override List<stHdrOO4Odb> GetAxiumTables()
        {
            return axiUm_tables;
        }

        /// <summary>
        /// Likewise null until other_tables is set.
        /// </summary>
        public override List<stHdrOO4Odb> GetOtherTables()
        {
            return other_tables;
        }
    }
}
