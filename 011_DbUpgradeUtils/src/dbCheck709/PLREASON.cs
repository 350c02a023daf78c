/*
 * Builds the PLREASON table layout: 6 column descriptors, a single primary index on Code, and a
 * table descriptor linking both lists. GetTableDefn returns that descriptor. The table descriptor
 * is assigned after the lists so it receives them rather than null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// IMP:change namespace as per table

namespace DbUpgradeUtils.dbCheck709
{
    public class PLREASON
    {
        public List<stHdrOO4Ocol> PLREASON_col { get; set; }
        public List<stHdrOO4Oindex> PLREASON_idx { get; set; }
        public stHdrOO4Otbl PLREASON_tab { get; set; }

        //IMP: change table name as per new schema release. It should off table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            return PLREASON_tab;
        }

        public PLREASON()
        {
            //IMP: copy column, index & table definition from hdr file, do color coding for understandibility
            PLREASON_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31, },
            new stHdrOO4Ocol { siColId = 3, szName = "AdjustType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 4, szName = "AdjustDB", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7, },
            new stHdrOO4Ocol { siColId = 5, szName = "AdjustCR", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7, },
            new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8, },
            };

            // lKeyLen 9 is Code's lMaxLen 7 plus 2, and Code's lMaxLen is its lPrec 6 plus 1.
            PLREASON_idx = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = "PLREASON", siIdxId = 1, szName = "PLREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }, },};
            // With one index, siPrimaryIdx is 0, its zero-based position. lRecSize 80 is
            // Inactive's lEndPos 78 plus 2.
            PLREASON_tab = new stHdrOO4Otbl { szTableName = "PLREASON", siNumCol = 6, lRecSize = 80, lBufSize = 98, pColumn = PLREASON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLREASON_idx, };
        }
    }
}
