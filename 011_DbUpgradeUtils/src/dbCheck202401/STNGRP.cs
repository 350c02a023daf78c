/*
 * Defines the expected STNGRP table: three columns, a unique primary index on StnGrp alone, and a
 * header tying both lists together with the record size.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class STNGRP
    {
        public List<stHdrOO4Ocol> STNGRP_col { get; set; }
    public List<stHdrOO4Oindex> STNGRP_idx { get; set; }
    public stHdrOO4Otbl STNGRP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return STNGRP_tab;
        }
        public STNGRP()
        {
            // StnGrp (siType 96, lPrec 6) and Description (siType 1, lPrec 30) both get lMaxLen =
            // lPrec + 1, while Inactive is an 8-byte siType 2 slot despite lPrec 5.
            STNGRP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "StnGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
        new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
    };


            // The key covers StnGrp only, so lKeyLen is 7+2=9.
            STNGRP_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex() { szTableName = "STNGRP", siIdxId = 1, szName = "STNGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
    };

            // lRecSize 52 is Inactive's lEndPos 50 plus 2.
            STNGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "STNGRP",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = STNGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STNGRP_idx
            };

        }


    }
}
