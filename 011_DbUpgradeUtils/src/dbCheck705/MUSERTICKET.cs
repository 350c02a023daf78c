/*
 * Sets up, in its constructor, the three-column description of the table named MUSERTICKET, a
 * primary index on its first column, and a header tying them together, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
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
                            // The three 8-byte spans sit at 0, 10 and 20. Date is type 12 yet
                            // still occupies lMaxLen 8 like the type-2 columns.
                            siColId = 1, szName ="Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 2, szName ="User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 3, szName ="Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                        }
        };
            MUSERTICKET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 comes from Id's lMaxLen 8 plus 2.
                    szTableName = "MUSERTICKET", siIdxId=1, szName="MUSERTICKET_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1}
                }
            };
            // lRecSize 30 is Date's lEndPos 28 plus 2. siPrimaryIdx 0 refers to the single index.
            MUSERTICKET_tab  = new stHdrOO4Otbl
            {
                szTableName = "MUSERTICKET", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=MUSERTICKET_col, siNumIdx=1, siPrimaryIdx=0, pIndex=MUSERTICKET_idx
            };
        }
    }

}
