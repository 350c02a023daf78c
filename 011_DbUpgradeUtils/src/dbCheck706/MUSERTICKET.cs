/*
 * Builds the fixed layout description of the MUSERTICKET table, made of three columns, a primary
 * index on Id and a header referencing both lists. The lists are built before the header that
 * points to them, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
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
            MUSERTICKET_col = new List<stHdrOO4Ocol>();
            // There are three 8-byte slots at 0, 10 and 20, each starting two bytes past the
            // previous lEndPos, which gives the lRecSize of 28 + 2 = 30 set below.
            MUSERTICKET_col.AddRange(new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            });
            MUSERTICKET_idx = new List<stHdrOO4Oindex>();
            MUSERTICKET_idx.AddRange(new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName =  "MUSERTICKET", siIdxId = 1, szName = "MUSERTICKET_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                }
            });
            // siPrimaryIdx 0 is the list position of MUSERTICKET_PK, whose key is column 1 (Id)
            // with lKeyLen 8 + 2 = 10.
            MUSERTICKET_tab = new stHdrOO4Otbl()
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
