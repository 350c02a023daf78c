/*
 * Hard-coded layout of the EHRDITEM table. Its first six columns match EHRCITEM's in type and
 * position, with EHRDItem and EHRDCat in place of EHRCItem and EHRCat, and it ends with DiagCode.
 * The constructor builds the columns, then the primary key, then the table record that
 * GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EHRDITEM
    {
        public List<stHdrOO4Ocol> EHRDITEM_col { get; set; }//list of columns in the definition of this table
        public List<stHdrOO4Oindex> EHRDITEM_idx { get; set; }//list of indices in the definition of this table
        public stHdrOO4Otbl EHRDITEM_tab { get; set; }//definition of this table
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRDITEM_tab;
        }
        public EHRDITEM() //this is a constructor
        {
            // DiagCode has lPrec 8, one more than Code in EHRCITEM, so its lMaxLen is 9 and it
            // ends at 122 rather than 121.
            EHRDITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EHRDItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 7, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 113, lEndPos = 122, lMaxLen = 9 },
            };
            List<stHdrOO4Oindex> tmplcl = new List<stHdrOO4Oindex>();
            // Unlike EHRCITEM, no index is defined on the category column; this primary key on
            // column 1 is the only one.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "EHRDITEM", siIdxId = 1, szName = "EHRDITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EHRDITEM_idx = tmplcl;
            // lRecSize 124 follows from DiagCode's lEndPos, 122, plus 2.
            EHRDITEM_tab = new stHdrOO4Otbl { szTableName = "EHRDITEM", siNumCol = 7, lRecSize = 124, lBufSize = 150, pColumn = EHRDITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRDITEM_idx };
        }
    }
}
