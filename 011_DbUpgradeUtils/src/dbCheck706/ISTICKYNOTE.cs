/*
 * Defines the layout of a five-column table whose columns all share one type code, plus one
 * primary index on the first column, and bundles them into a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ISTICKYNOTE
    {
        public List<stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }
        public List<stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }
        public stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }
        
        public ISTICKYNOTE()
        {
            // Every column here is type 2 with lMaxLen 8, whatever its lPrec of 5 or 10. Each slot
            // is 8 bytes plus a 2-byte gap, so slots start at 0, 10, 20, 30 and 40.
            ISTICKYNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "AP_NOTE_AutoDec", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "SecondaryId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8}
            };
            
            ISTICKYNOTE_idx = new List<stHdrOO4Oindex>();
            // siColIdxId names columns by siColId, so {1} keys on Auto.
            ISTICKYNOTE_idx.Add(new stHdrOO4Oindex{szTableName = "ISTICKYNOTE", siIdxId = 1, szName = "ISTICKYNOTE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});

            // lRecSize 50 is the last lEndPos, 48, plus 2. lBufSize 74 is a literal, not computed
            // from the columns.
            ISTICKYNOTE_tab = new stHdrOO4Otbl{
                szTableName = "ISTICKYNOTE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = ISTICKYNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISTICKYNOTE_idx
            };
        }
    }
}
