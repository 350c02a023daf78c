/*
 * Builds a fixed description of the three-column MUSERTICKET record with one primary index on Id.
 * The constructor assigns columns, then the index, then the header, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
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
            // These are two siType 2 columns and one siType 12 column, each 8 bytes, starting at
            // 0, 10 and 20.
            MUSERTICKET_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol () { siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 2,szName = "User",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 3,szName = "Date",siType = 12,lPrec = 1,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> MUSERTICKET_idx_sub = new List<stHdrOO4Oindex>();
            MUSERTICKET_idx_sub.Add(new stHdrOO4Oindex() { szTableName ="MUSERTICKET",siIdxId = 1,szName ="MUSERTICKET_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1}});
            MUSERTICKET_idx = MUSERTICKET_idx_sub;
            // lRecSize 30 is Date's lEndPos 28 plus two. siNumCol 3 and siNumIdx 1 equal the list
            // counts, and siPrimaryIdx 0 is MUSERTICKET_PK's position.
            MUSERTICKET_tab = new stHdrOO4Otbl() { szTableName = "MUSERTICKET",siNumCol = 3,lRecSize = 30,lBufSize = 42,pColumn = MUSERTICKET_col ,siNumIdx = 1,siPrimaryIdx = 0,pIndex = MUSERTICKET_idx};
        }

    }
}
