/*
 * Pairs a table name with its definition, the element type of axiumtables lists.
 */
using DbUpgradeUtils.dbCheck704;
 
namespace DbUpgradeUtils.dbCheckShared
{
   public class stHdrOO4Odb
    {
        public string szTableName { get; set; }
        public stHdrOO4Otbl pTable { get; set; }
    }
}
