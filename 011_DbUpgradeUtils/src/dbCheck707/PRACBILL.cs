/*
 * Builds, in the constructor, a fixed description of the PRACBILL table: three columns, one
 * primary index on Practice and ProdType, and a table entry that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PRACBILL
    {
        public List<stHdrOO4Ocol> PRACBILL_col { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx { get; set; }
        public stHdrOO4Otbl PRACBILL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRACBILL_tab;
        }

        public PRACBILL()
        {
            // ProdType occupies 10 to 12 (lMaxLen 2) and ClaimDoctor 14 to 25 (lMaxLen 11), each
            // starting two bytes after the previous column ends.
            PRACBILL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
            };

            List<stHdrOO4Oindex> tablename_idx = new List<stHdrOO4Oindex>();
            // siColIdxId { 1, 2 } holds column ids, giving Practice then ProdType as the key
            // order.
            tablename_idx.Add(new stHdrOO4Oindex { szTableName = "PRACBILL", siIdxId = 1, szName = "PRACBILL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });

            PRACBILL_idx = tablename_idx;

            // lRecSize 27 is ClaimDoctor's lEndPos 25 plus the two-byte gap. siNumCol and siNumIdx
            // follow the list counts, and siPrimaryIdx is the primary index's zero-based position.
            PRACBILL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRACBILL",
                siNumCol = 3,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = PRACBILL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRACBILL_idx
            };
        }
    }
}
