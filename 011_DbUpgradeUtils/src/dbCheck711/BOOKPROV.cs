/*
 * Defines the BOOKPROV table as data: three columns, one unique primary index over the first two,
 * and a header, built in the constructor, that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class BOOKPROV
    {
        /// <summary>
        /// Provider is siType 96 with lPrec 10, so it takes 11 bytes (10..21), which pushes Order
        /// to 23..31 and lRecSize to 33.
        /// </summary>
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; } = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol(){ siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){ siColId=2, szName="Provider", siType = 96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11},
new stHdrOO4Ocol(){ siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=23, lEndPos=31, lMaxLen=8},

        };

        /// <summary>
        /// lKeyLen 23 is (8 + 2) for BookDetail plus (11 + 2) for Provider; listing this entry
        /// first is why the header's siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            {
new stHdrOO4Oindex(){
szTableName = "BOOKPROV",
siIdxId = 1,
szName = "BOOKPROV_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 2,
lKeyLen = 23,
siColIdxId = new short[]{ 1, 2}
}

            }

        };
        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        public BOOKPROV()
        {
            BOOKPROV_tab = new stHdrOO4Otbl()
            {
                szTableName = "BOOKPROV",
                siNumCol = 3,
                lRecSize = 33,
                lBufSize = 42,
                pColumn = BOOKPROV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BOOKPROV_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }



    }
}
