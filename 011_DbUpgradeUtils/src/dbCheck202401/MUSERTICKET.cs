/*
 * Builds the MUSERTICKET table layout from three 8-byte columns, Id, User and a date, keyed
 * uniquely on Id, and exposes the resulting table record through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MUSERTICKET
    {
        public List<stHdrOO4Ocol> MUSERTICKET_col { get; set; } 
        public List<stHdrOO4Oindex> MUSERTICKET_idx { get; set; } 
        public stHdrOO4Otbl MUSERTICKET_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUSERTICKET_tab;

        }
        public MUSERTICKET()
        {
            MUSERTICKET_col = new List<stHdrOO4Ocol>(3);
            MUSERTICKET_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUSERTICKET_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "User", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            // The date column uses QIF_DATE with lPrec 1 yet still takes 8 bytes, from 20 to 28.
            MUSERTICKET_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = (short)stHdrOO4Ocol.Type.QIF_DATE, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });

            MUSERTICKET_idx = new List<stHdrOO4Oindex>(1);
            // lKeyLen 10 is Id's lMaxLen 8 plus 2, the same spacing used between columns.
            MUSERTICKET_idx.Add(new stHdrOO4Oindex { szTableName = "MUSERTICKET", siIdxId = 1, szName = "MUSERTICKET_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});

            // lRecSize 30 is the last lEndPos 28 plus 2; siNumCol 3 must stay equal to the column
            // list count.
            MUSERTICKET_tab = new stHdrOO4Otbl { szTableName = "MUSERTICKET", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = MUSERTICKET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUSERTICKET_idx };

        }

    }

}
