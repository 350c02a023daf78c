/*
 * Describes the PTPERCO table as six columns and three indexes. The constructor assembles them
 * into a table record built from those lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPERCO
    {
        public List<stHdrOO4Ocol> PTPERCO_col { get; set; }

        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }

        public stHdrOO4Otbl PTPERCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERCO_tab;
        }

        public PTPERCO()
        {
            // Each siType 2 column takes 8 bytes and PerCond takes lPrec + 1 = 7, with 2 bytes
            // between columns. So Audit ends at 57 and lRecSize is 59.
            PTPERCO_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId = 1, szName = "PtPerCo", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 2, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 3, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
new stHdrOO4Ocol{ siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
new stHdrOO4Ocol{ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8} };
            // PTPERCO_PATIENTKEY lists Patient (siColId 4) before PerCond (siColId 3), so key
            // columns need not follow column order. Its lKeyLen is 10 + (6 + 3) = 19.
            PTPERCO_idx = new List<stHdrOO4Oindex> {
new stHdrOO4Oindex{ szTableName = "PTPERCO", siIdxId = 1, szName = "PTPERCO_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 4, 3 } },
new stHdrOO4Oindex{ szTableName = "PTPERCO", siIdxId = 2, szName = "PTPERCO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
new stHdrOO4Oindex{ szTableName = "PTPERCO", siIdxId = 3, szName = "PTPERCO_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } } };
            // siPrimaryIdx 1 is the zero-based list position of PTPERCO_PRIMARY.
            PTPERCO_tab = new stHdrOO4Otbl { szTableName = "PTPERCO", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = PTPERCO_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPERCO_idx };
        }
    }
}
