/*
 * Defines the BREAKT table layout: six columns, a primary index on column 1, and the table record
 * that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class BREAKT
    {
        public List<stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }
        public stHdrOO4Otbl BREAKT_tab { get; set; }

        /// <summary>
        ///  Gets the table definition
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }

        public BREAKT()
        {
            // Description (siType 1, lPrec 30) and ProdType (siType 96, lPrec 1) each take one
            // byte more than lPrec, giving 31 and 2 bytes. The other columns take 8 bytes each, so
            // the offsets run 0, 10, 43, 47, 57 and 67.
            BREAKT_col = new List<stHdrOO4Ocol> {
                // siColId		szName		siType		lPrec	lBegPos		lEndPos		lMaxLen
                new stHdrOO4Ocol { siColId = 1, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 43, lEndPos = 45, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 4, szName = "Minutes", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "BeginMinutes", siType = 2, lPrec = 10, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "EndMinutes", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
            };

            BREAKT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is BreakT's 8 bytes plus 2.
            BREAKT_idx.Add(new stHdrOO4Oindex { szTableName = "BREAKT", siIdxId = 1, szName = "BREAKT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });

            // lRecSize 77 is EndMinutes' lEndPos, 75, plus 2, and siPrimaryIdx 0 points at the
            // only index entry.
            BREAKT_tab = new stHdrOO4Otbl { szTableName = "BREAKT", siNumCol = 6, lRecSize = 77, lBufSize = 98, pColumn = BREAKT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BREAKT_idx };
        }
    }
}
