using System;
 
namespace DbUpgradeUtils.dbCheckShared
{
    /// <summary>
    /// One expected index. siColIdxId holds the 1-based siColId values of the key columns, in key
    /// order.
    /// </summary>
    public class stHdrOO4Oindex
    {
        private const int OO4ODB_MAXIDXCOLCOUNT = 10;
        public string szTableName { get; set; }
        public Int16 siIdxId { get; set; }
        public string szName { get; set; }
        public Int16 siPrimary { get; set; }
        public Int16 siUnique { get; set; }
        public Int16 siFldsInKey { get; set; }
        public long lKeyLen { get; set; }
        public Int16 [ ] siColIdxId { get; set; }       
    }
}
