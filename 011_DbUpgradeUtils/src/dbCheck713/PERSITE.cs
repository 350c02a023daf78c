/*
 * Builds a fixed in-memory description of the PERSITE table: nine column entries, one unique
 * primary index and a table entry that holds both lists. The constructor fills the columns first,
 * then the index that refers to them by siColId, then the table entry. GetTableDefn only hands
 * back the table entry the constructor built and does no work of its own.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PERSITE
    {
        public List<stHdrOO4Ocol> PERSITE_col { get; set; }
        public List<stHdrOO4Oindex> PERSITE_idx { get; set; }
        public stHdrOO4Otbl PERSITE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSITE_tab;
        }
        public PERSITE()
        {
            // Offsets chain from column to column: each lEndPos is lBegPos plus lMaxLen, and the
            // next column starts two past it. For example, PerCond runs 0 to 7 and Site starts at
            // 9.
            PERSITE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Site", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Facial1", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Facial2", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Facial3", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Lingual1", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Lingual2", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Lingual3", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Arch", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
            };
            // The key is PerCond, Site and Arch; lKeyLen 29 is each key column's lMaxLen plus 2,
            // so 9 + 10 + 10.
            List<stHdrOO4Oindex> PERSITE_idx = new List<stHdrOO4Oindex>();
            PERSITE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PERSITE",
                siIdxId = 1,
                szName = "PERSITE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] { 1, 2, 9 }
            });
            // The local list hides the property of the same name, so this. is needed to store it.
            this.PERSITE_idx = PERSITE_idx;
            // lRecSize 89 is Arch's lEndPos 87 plus 2. siPrimaryIdx 0 is the primary index's
            // position in the list.
            PERSITE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSITE",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 138,
                pColumn = PERSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERSITE_idx,
            };
        }
    }
}
