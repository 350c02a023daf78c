/*
 * Builds an in-memory definition of the STARTCHK table. The constructor fills a column list and an
 * index list, then wraps both in one table record that GetTableDefn hands back. Counts, byte
 * positions and key lengths are all literal values, not computed. Adding or resizing a column
 * therefore means changing the matching positions, record size and index figures by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class STARTCHK
    {
        public List<stHdrOO4Ocol> STARTCHK_col { get; set; }
        public List<stHdrOO4Oindex> STARTCHK_idx { get; set; }
        public stHdrOO4Otbl STARTCHK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STARTCHK_tab;
        }
        public STARTCHK()
        {
            // Each siType 2 column takes 8 bytes followed by a 2-byte gap, so Patient starts at
            // 10. Provider, the one siType 96 column, spans 30 to 41 with lMaxLen 11, one more
            // than its lPrec, and pushes AppUser to 43.
            STARTCHK_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol() { siColId = 1, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 
},
new stHdrOO4Ocol() { siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 
}
            };
            List<stHdrOO4Oindex> index_set = new List<stHdrOO4Oindex>();
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STARTCHK",
                    siIdxId = 1,
                    szName = "STARTCHK_APPOINTMENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                });
            // The primary index is the second entry. siPrimaryIdx below counts list positions from
            // zero, not siIdxId values, so it is 1 here.
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STARTCHK",
                    siIdxId = 2,
                    szName = "STARTCHK_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            STARTCHK_idx = index_set;
            // lRecSize 63 is Audit's lEndPos 61 plus 2. siNumCol 6 and siNumIdx 2 are literals,
            // not read from the list counts, so they change only when edited along with the lists.
            STARTCHK_tab = new stHdrOO4Otbl()
            {
                szTableName = "STARTCHK",
                siNumCol = 6,
                lRecSize = 63,
                lBufSize = 90,
                pColumn = STARTCHK_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = STARTCHK_idx
            };
        }
    }
}
