/*
 * Builds the fixed definition of the ATTYPE table from literal values. The constructor fills a
 * column list, then an index list, and then a table header that refers to both lists. GetTableDefn
 * hands that header out.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class ATTYPE
    {
        public List<stHdrOO4Ocol> ATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> ATTYPE_idx { get; set; }
        public stHdrOO4Otbl ATTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ATTYPE_tab; }
        /// <summary>
        /// The columns and indexes are built before the header so that pColumn and pIndex get the
        /// filled lists. Each column takes lMaxLen plus 2 bytes, so the begin positions step 0, 10,
        /// 20, 30. lRecSize is the last lEndPos, 38, plus 2, which gives 40.
        /// </summary>
        public ATTYPE()
        {
            // Initialize Columns
            this.ATTYPE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Stored", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }};
            // Initialize Indexes
            this.ATTYPE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // lKeyLen 10 is the key column's lMaxLen 8 plus 2. siColIdxId holds siColId
                    // values, and siPrimaryIdx 0 in the header picks this first list entry.
                    szTableName = "ATTYPE", siIdxId = 1, szName = "ATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[]{ 1} }
            };
            // Initialize Table definition
            this.ATTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "ATTYPE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = this.ATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ATTYPE_idx
            };
        }
    }   // class ATTYPE
}
