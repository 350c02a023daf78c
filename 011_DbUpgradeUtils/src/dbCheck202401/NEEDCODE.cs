/*
 * Builds the NEEDCODE table layout: two character columns and a short flag, with a unique primary
 * index on the code column, returned as one table record by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class NEEDCODE
    {
        public List<stHdrOO4Ocol> NEEDCODE_col { get; set; } 
        public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; } 
        public stHdrOO4Otbl NEEDCODE_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDCODE_tab;

        }
        public NEEDCODE()
        {
            NEEDCODE_col = new List<stHdrOO4Ocol>(3);
            // Character columns take lPrec plus 1 bytes, so a 6-wide code gets lMaxLen 7 and the
            // next column starts at 7 + 2 = 9.
            NEEDCODE_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "NeedCode", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 });
            NEEDCODE_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = (short)stHdrOO4Ocol.Type.QIF_CHAR, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 });
            NEEDCODE_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 });

            NEEDCODE_idx = new List<stHdrOO4Oindex>(1);
            // lKeyLen 9 is NeedCode's lMaxLen 7 plus 2.
            NEEDCODE_idx.Add(new stHdrOO4Oindex { szTableName = "NEEDCODE", siIdxId = 1, szName = "NEEDCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}});

            // lRecSize 52 is Inactive's lEndPos 50 plus 2.
            NEEDCODE_tab = new stHdrOO4Otbl { szTableName = "NEEDCODE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = NEEDCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NEEDCODE_idx };

        }

    }

}
