namespace DbUpgradeUtils.dbCheckShared
{
    /// <summary>
    /// Describes one index on a table. It refers to columns by their siColId, not by their list
    /// position.
    /// </summary>
    public class stHdrOO4Oindex
    {
        private const int OO4ODB_MAXIDXCOLCOUNT = 10;
        public string szTableName { get; set; }
        public int siIdxId { get; set; }
        public string szName { get; set; }
        public int siPrimary { get; set; }
        public int siUnique { get; set; }
        public int siFldsInKey { get; set; }
        /// <summary>
        /// The sum of each key column's lMaxLen plus 2. For example, FACILIDS uses (7 + 2) + (7 +
        /// 2) = 18.
        /// </summary>
        public long lKeyLen { get; set; }
        /// <summary>
        /// Holds 1-based siColId values, in key order. The length must equal siFldsInKey.
        /// </summary>
        public short[] siColIdxId { get; set; }
    }
}
