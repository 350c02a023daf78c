using DbUpgradeUtils.dbCheck704;
using System;
 
namespace DbUpgradeUtils.dbCheckShared
{
    /// <summary>
    /// One expected column. In the definitions, lMaxLen is 8 for numeric type 2 and precision + 1
    /// for text type 1.
    /// </summary>
    public class stHdrOO4Ocol
    {
        public Int16 siColId { get; set; }
        public string szName { get; set; }
        public Int16 siType { get; set; }
        public long lPrec { get; set; }
        public long lBegPos { get; set; }
        public long lEndPos { get; set; }
        public long lMaxLen { get; set; }
    }
}
