/*
 * Builds the NEEDLINK table layout: a numeric id, a code, a From and To pair and a count, with a
 * unique primary key on the id, and returns the assembled table record from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class NEEDLINK
    {
        public List<stHdrOO4Ocol> NEEDLINK_col { get; set; } 
        public List<stHdrOO4Oindex> NEEDLINK_idx { get; set; } 
        public stHdrOO4Otbl NEEDLINK_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDLINK_tab;

        }
        public NEEDLINK()
        {
            NEEDLINK_col = new List<stHdrOO4Ocol>(5);
            NEEDLINK_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "NeedLink", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // NeedCode has the same 6-wide, 7-byte shape as the key column of NEEDCODE.
            NEEDLINK_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "NeedCode", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 });
            // From and To are character columns of lPrec 7, so each occupies 8 bytes; From runs 19
            // to 27 and To starts two later at 29.
            NEEDLINK_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "From", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8 });
            NEEDLINK_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "To", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 7, lBegPos = 29, lEndPos = 37, lMaxLen = 8 });
            NEEDLINK_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "MinCount", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 });

            NEEDLINK_idx = new List<stHdrOO4Oindex>(1);
            NEEDLINK_idx.Add(new stHdrOO4Oindex { szTableName = "NEEDLINK", siIdxId = 1, szName = "NEEDLINK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});

            // lRecSize 49 is MinCount's lEndPos 47 plus 2, and siNumCol 5 matches the five columns
            // added above.
            NEEDLINK_tab = new stHdrOO4Otbl { szTableName = "NEEDLINK", siNumCol = 5, lRecSize = 49, lBufSize = 58, pColumn = NEEDLINK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NEEDLINK_idx };
        }

    }

}
