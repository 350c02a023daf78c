/*
 * Describes the FUSERTICKET table as three 8-byte columns, a primary key on Id, and a table record
 * linking both lists. The record is built after the lists. GetTableDefn returns it unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class FUSERTICKET
    {
        public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl FUSERTICKET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FUSERTICKET_tab;
        }

        public FUSERTICKET()
        {
            // Each column begins two bytes after the previous lEndPos: User starts at 8+2=10 and
            // Date at 18+2=20. Date has siType 12 and still reserves 8 bytes.
            FUSERTICKET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            };

            List<stHdrOO4Oindex> szIndex = new List<stHdrOO4Oindex>();
            // lKeyLen is Id's 8 bytes plus two, giving 10.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "FUSERTICKET",
                siIdxId = 1,
                szName = "FUSERTICKET_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FUSERTICKET_idx = szIndex;

            // lRecSize is Date's lEndPos plus two: 28+2=30. siNumCol 3 and siNumIdx 1 match the
            // list counts.
            FUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName = "FUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = FUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FUSERTICKET_idx
            };
        }
    }
}
