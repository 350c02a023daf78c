/*
 * Defines the BOOKCHR table as data: three 8-byte columns laid out two bytes apart, one unique
 * primary index on the first two columns, and a header, built in the constructor, that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class BOOKCHR
    {
        public List<stHdrOO4Ocol> BOOKCHR_col { get; set; } = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol(){ siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){ siColId=2, szName="Chair", siType = 2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},

        };

        /// <summary>
        /// The two-column key gives lKeyLen (8 + 2) + (8 + 2) = 20, and because this entry is
        /// listed first the header sets siPrimaryIdx to 0.
        /// </summary>
        public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            {
new stHdrOO4Oindex(){
szTableName = "BOOKCHR",
siIdxId = 1,
szName = "BOOKCHR_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 2,
lKeyLen = 20,
siColIdxId = new short[]{ 1, 2}
}

            }

        };
        public stHdrOO4Otbl BOOKCHR_tab { get; set; }

        public BOOKCHR()
        {
            // lRecSize 30 is the last lEndPos, 28, plus the two-byte gap.
            BOOKCHR_tab = new stHdrOO4Otbl()
            {
                szTableName = "BOOKCHR",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = BOOKCHR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BOOKCHR_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKCHR_tab;
        }



    }
}
