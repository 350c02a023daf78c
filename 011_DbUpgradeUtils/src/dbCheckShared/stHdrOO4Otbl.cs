/*
 * Ties a table's name and record sizes to its column and index descriptor lists. In each table
 * defined alongside it, siNumCol equals the number of entries in pColumn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheckShared
{
    public class stHdrOO4Otbl
    {
        public string szTableName { get; set; }
        public int siNumCol { get; set; }
        public long lRecSize { get; set; }
        public long lBufSize { get; set; }
        public List<stHdrOO4Ocol> pColumn { get; set; }
        /// <summary>
        /// Must match the number of entries in pIndex.
        /// </summary>
        public int siNumIdx { get; set; }
        public int siPrimaryIdx { get; set; }
        public List<stHdrOO4Oindex> pIndex { get; set; }
    }
}
