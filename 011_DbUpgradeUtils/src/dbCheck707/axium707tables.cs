/*
 * Keeps two lists of table headers in settable properties and hands them back unchanged through
 * the base class's overridden getters.
 */
namespace DbUpgradeUtils.dbCheck707
{
    public partial class axium707tables : DbUpgradeUtils.dbCheckShared.axiumtables
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> axiUm_tables { get; set; }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> other_tables { get; set; }

        public override System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> GetAxiumTables()
        {
            // Returns the stored reference itself, so it is null until the property is assigned.
            return axiUm_tables;
        }

        public override System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Odb> GetOtherTables()
        {
            return other_tables;
        }
    }
}
