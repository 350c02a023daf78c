/*
 * Describes the EPRIMG table as four columns, one unique primary index on the first column, and a
 * header joining them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EPRIMG
    {
        #region FILE SPECIFICATION

        public List<stHdrOO4Ocol> EPRIMG_col { get; set; }

        public List<stHdrOO4Oindex> EPRIMG_idx { get; set; }

        public stHdrOO4Otbl EPRIMG_tab { get; set; }

        #endregion FILE SPECIFICATION

        public stHdrOO4Otbl GetTableDefn() { return EPRIMG_tab; }

        public EPRIMG()
	    {   
            // IMAGE, type 113, does not follow the sizing of the other columns: its lMaxLen of 484
            // does not come from lPrec 1. Its offsets 42 to 526 stand as written, and Inactive
            // starts at 528 after the usual two-byte gap.
            EPRIMG_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                    new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                    new stHdrOO4Ocol { siColId = 3, szName = "IMAGE", siType = 113 /*(bin) long string*/, lPrec = 1, lBegPos = 42, lEndPos = 526, lMaxLen = 484},
                    new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 528, lEndPos = 536, lMaxLen = 8},
                };
            
            List<stHdrOO4Oindex> l_idx = new List<stHdrOO4Oindex>();
            // The key is EPRImg, a type 96 column with lMaxLen 7, so lKeyLen is 9 here rather than
            // 10.
            l_idx.Add(new stHdrOO4Oindex { szTableName = "EPRIMG", siIdxId = 1, szName = "EPRIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 }});
            this.EPRIMG_idx = l_idx;
            // With a single index, siPrimaryIdx 0 is that index's list position.
            this.EPRIMG_tab = new stHdrOO4Otbl { szTableName = "EPRIMG", siNumCol = 4, lRecSize = 538, lBufSize = 546, pColumn = EPRIMG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EPRIMG_idx };
	    }
    }
}
