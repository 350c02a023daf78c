/*
 * Describes the CTBLACC table: three column descriptors laid out back to back, one unique primary
 * index over the first two, and a table descriptor combining them. The lists are built before the
 * descriptor that references them, and GetTableDefn hands back that descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CTBLACC
    {
        public List<dbCheckShared.stHdrOO4Ocol> CTBLACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CTBLACC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CTBLACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CTBLACC_tab;
        }

        public CTBLACC()
        {
            // Access has lPrec 5 but still lMaxLen 8, like every siType 2 column here. Positions
            // step by 10 bytes: 0, 10, 20.
            CTBLACC_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CTblFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            // siColIdxId holds column ids 1 and 2 (CTblFile, SLevel), so lKeyLen is 10+10. Access
            // is outside the key.
            CTBLACC_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CTBLACC",
                    siIdxId = 1,
                    szName = "CTBLACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 30 is the last lEndPos 28 plus 2. siPrimaryIdx 0 selects the first and only
            // pIndex entry.
            CTBLACC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CTBLACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CTBLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLACC_idx
            };
        }
    }
}
