/*
 * Describes one column of a table layout; in every table defined alongside it, lEndPos equals
 * lBegPos plus lMaxLen.
 */
namespace DbUpgradeUtils.dbCheckShared
{
    public class stHdrOO4Ocol
    {
        public int siColId { get; set; }
        public string szName { get; set; }
        public int siType { get; set; }
        public long lPrec { get;set; }
        public long lOffset { get; set; }
        public long lBegPos { get; set; }
        public long lEndPos { get; set; }
        public long lMaxLen { get; set; }
    }
}
