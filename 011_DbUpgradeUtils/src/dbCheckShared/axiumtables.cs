/*
 * Base for table lists; both methods return null unless a subclass overrides them, so callers must
 * handle null.
 */
using DbUpgradeUtils.dbCheck704;
using System.Collections.Generic;
 
namespace DbUpgradeUtils.dbCheckShared
{
   public class axiumtables
    {

        public virtual List<stHdrOO4Odb> GetAxiumTables ()
        {
            return null;
        }
        public virtual List<stHdrOO4Odb> GetOtherTables ()
        {
            return null;
        }
    }
}
