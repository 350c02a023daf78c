/*
 * Describes a four-column table keyed by a Patient column, with one unique primary index and a
 * header that GetTableDefn returns. One column carries type code 113 and is sized differently from
 * the others. Everything is fixed in the constructor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PICTURE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PICTURE_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PICTURE_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PICTURE_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PICTURE_tab;
        }



        public PICTURE()
        {
            // For the column named PICTURE, lMaxLen 484 does not follow from lPrec 1, but it still
            // equals lEndPos 786 minus lBegPos 302. lRecSize 788 is that end plus 2.
            PICTURE_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() {siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol() {siColId = 2, szName = "Path", siType = 96, lPrec = 254, lBegPos = 10, lEndPos = 265, lMaxLen = 255},
new stHdrOO4Ocol() {siColId = 3, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 267, lEndPos = 300, lMaxLen = 33},
new stHdrOO4Ocol() {siColId = 4, szName = "PICTURE", siType = 113, lPrec = 1, lBegPos = 302, lEndPos = 786, lMaxLen = 484}
            };

            PICTURE_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex() {szTableName = "PICTURE",  siIdxId = 1, szName = "PICTURE_PRIMARY", siPrimary =1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new Int16[]{1}}
            };

            PICTURE_tab = new stHdrOO4Otbl() { szTableName = "PICTURE", siNumCol = 4, lRecSize = 788, lBufSize = 798, pColumn = PICTURE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PICTURE_idx };
        }

    }
}
