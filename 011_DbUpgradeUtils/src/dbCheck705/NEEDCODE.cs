/*
 * Defines the NEEDCODE table's layout: two type-96 columns and one type-2 column, a primary index
 * on the first column, and the header returned by GetTableDefn, all built by the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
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
            NEEDCODE_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            // Type-96 widths are lPrec + 1 here. NeedCode gets 6 + 1 = 7 and spans
                            // 0 to 7, so Description starts at 9, and its 30 + 1 = 31 bytes end at
                            // 40.
                            siColId = 1, szName ="NeedCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 2, szName ="Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 3, szName ="Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8
                        }
        };
            NEEDCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is NeedCode's lMaxLen 7 plus 2, so it must change if that column's
                    // width does.
                    szTableName = "NEEDCODE", siIdxId=1, szName="NEEDCODE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] { 1}
                }
            };
            // lRecSize 52 is Inactive's lEndPos 50 plus 2.
            NEEDCODE_tab  = new stHdrOO4Otbl
            {
                szTableName = "NEEDCODE", siNumCol=3, lRecSize=52, lBufSize=58, pColumn=NEEDCODE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=NEEDCODE_idx
            };
        }
    }

}
