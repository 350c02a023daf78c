/*
 * Holds a hard-coded description of the EHRCITEM table's record layout: eight columns, two indexes
 * and one table record that ties them together. The constructor builds them in that order because
 * the table record stores the very list objects made before it. GetTableDefn returns that finished
 * record and builds nothing itself.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EHRCITEM
    {
        public List<stHdrOO4Ocol> EHRCITEM_col { get; set; }//list of columns in the definition of this table
        public List<stHdrOO4Oindex> EHRCITEM_idx { get; set; }//list of indices in the definition of this table
        public stHdrOO4Otbl EHRCITEM_tab { get; set; }//definition of this table
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRCITEM_tab;
        }
        public EHRCITEM() //this is a constructor
        {
            // Each lBegPos is the previous lEndPos plus 2: EHRCat starts at 10 because EHRCItem
            // ends at 8. lMaxLen is lEndPos minus lBegPos, so Description runs from 50 to 111 for
            // 61 bytes, one more than its lPrec of 60.
            EHRCITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EHRCItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 7, szName = "Code", siType = 96, lPrec = 7, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> tmplcl = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so this non-unique key is on column 2, EHRCat; its
            // lKeyLen of 10 is that column's 8 bytes plus 2.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "EHRCITEM", siIdxId = 1, szName = "EHRCITEM_EHRCATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "EHRCITEM", siIdxId = 2, szName = "EHRCITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EHRCITEM_idx = tmplcl;
            // siNumCol and siNumIdx repeat the two list counts. lRecSize 133 is the last lEndPos,
            // 131, plus 2. siPrimaryIdx 1 is the zero-based position of EHRCITEM_PRIMARY in
            // tmplcl, so reordering that list means changing siPrimaryIdx as well.
            EHRCITEM_tab = new stHdrOO4Otbl { szTableName = "EHRCITEM", siNumCol = 8, lRecSize = 133, lBufSize = 162, pColumn = EHRCITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCITEM_idx };
        }
    }
}
