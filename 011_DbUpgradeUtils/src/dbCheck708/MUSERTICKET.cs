/*
 * Describes the three-column MUSERTICKET table and its single-column primary key on Id. The
 * constructor builds the columns, the index and finally the header that points at both lists, and
 * GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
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
            MUSERTICKET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // All three columns are 8 bytes wide, placed at offsets 0, 10 and 20.
                    siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // lKeyLen of 10 is Id's 8-byte width plus the two-byte gap used between columns.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "MUSERTICKET",
                siIdxId = 1,
                szName = "MUSERTICKET_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 }
            });
            MUSERTICKET_idx = idxList;

            // lRecSize 30 is Date's lEndPos, 28, plus two. siNumCol 3 must track the column list
            // length if columns are added.
            MUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName = "MUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = MUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUSERTICKET_idx
            };
        }
    }
}
