/*
 * Holds two settable lists of table headers and hands each back unchanged through the base class's
 * overrides, so callers read whatever was assigned.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public partial class axium705tables : axiumtables
	{
		public List<stHdrOO4Odb> axiUm_tables { get; set; }
		public List<stHdrOO4Odb> other_tables { get; set; }

		/// <summary>
		/// Returns the stored list itself, not a copy, and null if it was never set.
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
