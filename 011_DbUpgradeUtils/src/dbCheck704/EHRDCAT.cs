/*
 * Hard-coded layout of the EHRDCAT table: five columns and one primary key. The constructor builds
 * them so that GetTableDefn can return the finished table record. The column and index lists must
 * exist before the last step, because that step stores references to them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EHRDCAT
    {
        public List<stHdrOO4Ocol> EHRDCAT_col { get; set; }//list of columns in the definition of this table
        public List<stHdrOO4Oindex> EHRDCAT_idx { get; set; }//list of indices in the definition of this table
        public stHdrOO4Otbl EHRDCAT_tab { get; set; }//definition of this table
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRDCAT_tab;
        }
        public EHRDCAT() //this is a constructor
        {
            // Category is the one siType 1 column here: lPrec 30, lMaxLen 31, spanning 30 to 61.
            // OpenMode then starts at 63, keeping the same 2-byte gap that separates every column.
            EHRDCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Index", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Category", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> tmplcl = new List<stHdrOO4Oindex>();
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "EHRDCAT", siIdxId = 1, szName = "EHRDCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EHRDCAT_idx = tmplcl;
            // lRecSize 73 is OpenMode's lEndPos, 71, plus 2. siPrimaryIdx 0 matches
            // EHRDCAT_PRIMARY being the first and only index.
            EHRDCAT_tab = new stHdrOO4Otbl { szTableName = "EHRDCAT", siNumCol = 5, lRecSize = 73, lBufSize = 90, pColumn = EHRDCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRDCAT_idx };
        }
    }
}
