/*
 * Holds a fixed, in-code description of a five-column table keyed by one primary index. The
 * constructor builds the column list, then the index list, then the table record that holds both.
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class LABOEXT
    {
        public List<stHdrOO4Ocol> LABOEXT_col { get; set; }
        public List<stHdrOO4Oindex> LABOEXT_idx { get; set; }
        public stHdrOO4Otbl LABOEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOEXT_tab;
        }

        public LABOEXT()
        {
            // The four type-1 columns each have lPrec 50 and lMaxLen 51, and each starts 2 past
            // the previous end. Their start positions are 10, 63, 116 and 169.
            LABOEXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ExternalApplication", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "ExternalId", siType = 1, lPrec = 50, lBegPos = 63, lEndPos = 114, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "ProcedureDescription", siType = 1, lPrec = 50, lBegPos = 116, lEndPos = 167, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 5, szName = "CompanyName", siType = 1, lPrec = 50, lBegPos = 169, lEndPos = 220, lMaxLen = 51 }
            };
            // The only index is primary and unique and keys on LabOrder (siColId 1). lKeyLen is 10
            // for that single key column.
            LABOEXT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "LABOEXT", siIdxId = 1, szName = "LABOEXT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 222 is CompanyName's lEndPos 220 plus 2. siPrimaryIdx 0 points at
            // LABOEXT_PK, the sole entry in pIndex.
            LABOEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "LABOEXT",
                siNumCol = 5,
                lRecSize = 222,
                lBufSize = 234,
                pColumn = LABOEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABOEXT_idx
            };
        }
    }
}
