/*
 * Builds the RESERVCD table description in its constructor: three columns, one unique primary
 * index on DisplayDesc, and a table entry that shares both lists and is returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class RESERVCD
    {
        public List<stHdrOO4Ocol> RESERVCD_col { get; set; }
        public List<stHdrOO4Oindex> RESERVCD_idx { get; set; }
        public stHdrOO4Otbl RESERVCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RESERVCD_tab;
        }
        public RESERVCD()
        {
            RESERVCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "DisplayDesc",siType = 1,lPrec = 30,lBegPos = 0,lEndPos = 31,lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 2,szName = "Color",siType = 2,lPrec = 10,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8}
            };

            List<stHdrOO4Oindex> RESERVCD_idx = new List<stHdrOO4Oindex>();

            // The key is the single DisplayDesc column, so lKeyLen is its lMaxLen plus 2: 31 + 2 =
            // 33. A siType 2 key column of 8 bytes would give 10 instead.
            RESERVCD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "RESERVCD",
                siIdxId = 1,
                szName = "RESERVCD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new Int16[] { 1 }
            });
            this.RESERVCD_idx = RESERVCD_idx;

            // lRecSize is Inactive's lEndPos plus 2 (51 + 2 = 53), and siPrimaryIdx 0 points at
            // the only entry in the index list.
            RESERVCD_tab = new stHdrOO4Otbl
            {
                szTableName = "RESERVCD",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 66,
                pColumn = RESERVCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RESERVCD_idx
            };

        }

    }
}
