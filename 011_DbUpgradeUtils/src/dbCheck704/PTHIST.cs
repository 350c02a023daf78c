/*
 * Describes the PTHIST table: eight columns, including a siType 12 Date and a siType 96
 * SiteString, and one unique primary index over Id and ItemId. The constructor builds the lists
 * before the table descriptor that references them, and GetTableDefn returns that descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class PTHIST
    {
        public List<stHdrOO4Ocol> PTHIST_col{ get; set; }
        public List<stHdrOO4Oindex> PTHIST_idx{ get; set; }
        public stHdrOO4Otbl PTHIST_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn() { return PTHIST_tab; }

        public PTHIST()
        {
// Date has siType 12 and lPrec 1 yet still spans eight positions, 30 to 38. Here lMaxLen, not
// lPrec, sets each column's width.
PTHIST_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 6, szName = "RecId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 8, szName = "SiteString", siType = 96, lPrec = 15, lBegPos = 70, lEndPos = 86, lMaxLen = 16 }
};
// lKeyLen 20 is the sum of the lPrec of Id and ItemId, 10 each.
PTHIST_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex { szTableName = "PTHIST", siIdxId = 1, szName = "PTHIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
};
// With a single index, siPrimaryIdx is 0. lRecSize 88 is SiteString's end of 86 plus two.
PTHIST_tab = new stHdrOO4Otbl { szTableName = "PTHIST", siNumCol = 8,lRecSize = 88, lBufSize = 126, pColumn = PTHIST_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = PTHIST_idx};
        }
    }
}
