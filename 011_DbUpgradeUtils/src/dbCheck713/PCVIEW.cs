/*
 * Builds a fixed description of the PCVIEW table: three column layouts, one primary index on the
 * first column, and a table record returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PCVIEW
    {
        // member :< PCVIEW.cs > ===>>>  < PCVIEW > database table!!
        public List<stHdrOO4Ocol> PCVIEW_col{get; set;}
        public List<stHdrOO4Oindex> PCVIEW_idx{get; set;}
        public stHdrOO4Otbl PCVIEW_tab{get; set;} //< File table definition. >

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVIEW_tab;
        }

        public PCVIEW()
        {
            // Description is the one wider column. It starts at 20 with lMaxLen 31, one more than
            // its lPrec of 30, so it ends at 51.
            PCVIEW_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
            };
            PCVIEW_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PCVIEW", siIdxId = 1, szName = "PCVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 53 is Description's end, 51, plus 2. The lists are created first because
            // pColumn and pIndex take their values here.
            PCVIEW_tab = new stHdrOO4Otbl
            {
                szTableName = "PCVIEW",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 62,
                pColumn = PCVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVIEW_idx,
            };
        }
    }
}
