/*
 * Builds a hard-coded definition of the PTIMPTX table from seven column records and three index
 * records, then wraps them in the header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTIMPTX
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTIMPTX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTIMPTX_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTIMPTX_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPTX_tab;
        }
        public PTIMPTX()
        {
            // Every column here has siType 2 and takes 8 bytes, each starting two bytes after the
            // previous end: 0 to 8, 10 to 18, and so on up to DeleteAudit at 60 to 68.
            PTIMPTX_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtImpTx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "ActionType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 7, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
            };
            // Three single-column indexes key OrigRecNo (column 3), PtImpTx (column 1, the
            // primary) and PtImplnt (column 2); only the primary is marked unique, and each has
            // lKeyLen 10.
            PTIMPTX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = "PTIMPTX", siIdxId = 1, szName = "PTIMPTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {3}},
                new stHdrOO4Oindex() { szTableName = "PTIMPTX", siIdxId = 2, szName = "PTIMPTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {1}},
                new stHdrOO4Oindex() { szTableName = "PTIMPTX", siIdxId = 3, szName = "PTIMPTX_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {2}}
            };
            // lRecSize 70 is DeleteAudit's end 68 plus the two-byte gap; siPrimaryIdx 1 points at
            // the second entry of pIndex, the primary with siIdxId 2, so reordering the index list
            // means changing it.
            PTIMPTX_tab = new stHdrOO4Otbl() { szTableName = "PTIMPTX", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = PTIMPTX_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTIMPTX_idx };
        }
    }
}
