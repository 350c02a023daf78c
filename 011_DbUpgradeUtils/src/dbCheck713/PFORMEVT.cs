/*
 * Creates the PFORMEVT table description: seven columns, two non-unique single-column indexes and
 * a unique primary index on PFormEvt. All of them are held by the table entry that GetTableDefn
 * returns. The constructor fills the columns, then the indexes, then the table entry, and each
 * step needs the one before it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PFORMEVT
    {
        public List<stHdrOO4Ocol> PFORMEVT_col { get; set; }
        public List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }
        public stHdrOO4Otbl PFORMEVT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PFORMEVT_tab;
        }
        public PFORMEVT()
        {
            // Comment is type 1 with lPrec 4000 and spans 58 to 4059 with lMaxLen 4001, so it
            // takes up nearly all of the record. The other columns keep the two-position step
            // between offsets.
            PFORMEVT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PFormEvt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 5, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 49, lEndPos = 56, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 58, lEndPos = 4059, lMaxLen = 4001 },
            };
            List<stHdrOO4Oindex> PFORMEVT_idx = new List<stHdrOO4Oindex>();
            // Each of the three indexes keys one 8-position column, so every lKeyLen is 8 + 2 =
            // 10.
            PFORMEVT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT",
                siIdxId = 1,
                szName = "PFORMEVT_ASSIGNEDUSER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            PFORMEVT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT",
                siIdxId = 2,
                szName = "PFORMEVT_PFORM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The primary index is added third, so the table entry sets siPrimaryIdx to 2, its
            // zero-based position.
            PFORMEVT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT",
                siIdxId = 3,
                szName = "PFORMEVT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Store the local list on the property; the local's name hides it.
            this.PFORMEVT_idx = PFORMEVT_idx;
            // lRecSize 4061 is Comment's lEndPos 4059 plus 2. siNumIdx 3 must equal the number of
            // Add calls above.
            PFORMEVT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PFORMEVT",
                siNumCol = 7,
                lRecSize = 4061,
                lBufSize = 4082,
                pColumn = PFORMEVT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PFORMEVT_idx,
            };
        }
    }
}
