/*
 * Describes the three-column PRACBILL table and its one primary key as descriptor objects. The
 * constructor builds them and GetTableDefn returns them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Definition of the PRACBILL table (DB 7.04)
    /// </summary>
    public class PRACBILL
    {
        public List<stHdrOO4Ocol> PRACBILL_col { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx { get; set; }
        public stHdrOO4Otbl PRACBILL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PRACBILL_tab;
        }

        public PRACBILL()
        {
            // ProdType is the narrowest field. Its lPrec of 1 gives lMaxLen 2, so it spans 10 to
            // 12 and ClaimDoctor starts at 14.
            this.PRACBILL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Practice", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1L, lBegPos = 10L, lEndPos = 12L, lMaxLen = 2L },
                new stHdrOO4Ocol { siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10L, lBegPos = 14L, lEndPos = 25L, lMaxLen = 11L }
            };

            // This is the primary key over Practice and ProdType. Its lKeyLen of 14 is (8+2) +
            // (2+2).
            this.PRACBILL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PRACBILL",
                    siIdxId = 1,
                    szName = "PRACBILL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 14L,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 27 is ClaimDoctor's lEndPos of 25 plus two. siPrimaryIdx 0 is the list
            // position of the single index, and both lists are already assigned here.
            this.PRACBILL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRACBILL",
                siNumCol = 3,
                lRecSize = 27L,
                lBufSize = 30L,
                pColumn = this.PRACBILL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PRACBILL_idx
            };
        }
    }
}
