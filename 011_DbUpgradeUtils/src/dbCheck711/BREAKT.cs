/*
 * Defines the BREAKT table as data: six columns, a single unique primary index on column 1, and a
 * header, built in the constructor, that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class BREAKT
    {
        /// <summary>
        /// Description is the only siType 1 column; like the siType 96 ProdType, it takes lPrec + 1
        /// bytes (30 to 31, and 1 to 2). As a result, later columns start at odd offsets, such as
        /// Minutes at 47.
        /// </summary>
        public List<stHdrOO4Ocol> BREAKT_col { get; set; } = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol(){ siColId = 1, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){ siColId=2, szName="Description", siType = 1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31},
new stHdrOO4Ocol(){ siColId=3, szName="ProdType", siType = 96, lPrec=1, lBegPos=43, lEndPos=45, lMaxLen=2},
new stHdrOO4Ocol(){ siColId=4, szName="Minutes", siType=2, lPrec=5, lBegPos=47, lEndPos=55, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=5, szName="BeginMinutes", siType=2, lPrec=10, lBegPos=57, lEndPos=65, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=6, szName="EndMinutes", siType=2, lPrec=10, lBegPos=67, lEndPos=75, lMaxLen=8},

        };

        /// <summary>
        /// lKeyLen 10 is BreakT's 8 bytes plus 2.
        /// </summary>
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            {
new stHdrOO4Oindex(){
szTableName = "BREAKT",
siIdxId = 1,
szName = "BREAKT_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[]{ 1}
}

            }

        };
        public stHdrOO4Otbl BREAKT_tab { get; set; }

        public BREAKT()
        {
            // lRecSize 77 is EndMinutes' lEndPos, 75, plus two, and siPrimaryIdx 0 points at the
            // only entry in BREAKT_idx.
            BREAKT_tab = new stHdrOO4Otbl()
            {
                szTableName = "BREAKT",
                siNumCol = 6,
                lRecSize = 77,
                lBufSize = 98,
                pColumn = BREAKT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BREAKT_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }



    }
}
