/*
 * Describes a three-column table, keyed uniquely on its first column, as literal data. The
 * constructor sets it up and GetTableDefn returns it. The table record is assigned last, after the
 * column and index lists it refers to.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class UPICTURE
    {
        public List<stHdrOO4Ocol>  UPICTURE_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> UPICTURE_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl UPICTURE_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UPICTURE_tab;
        }
        public UPICTURE()
        {
            UPICTURE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // FileExt is lPrec 32 + 1 = 33 wide, at 10-43. PICTURE starts at 45 and spans
                    // 484 even though its lPrec is 1, so its width is not derived from lPrec.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 10,
                    lEndPos = 43,
                    lMaxLen = 33
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PICTURE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 45,
                    lEndPos = 529,
                    lMaxLen = 484
                 }
            };

            UPICTURE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 10 covers User's lMaxLen 8 plus the gap of 2.
                    szTableName = "UPICTURE",
                    siIdxId = 1,
                    szName = "UPICTURE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[1]
                    {1 }
                }
            };

            // lRecSize 531 is PICTURE's lEndPos 529 plus 2. siNumCol 3 and siNumIdx 1 repeat the
            // list counts, and siPrimaryIdx 0 is the primary index's list position.
            UPICTURE_tab = new stHdrOO4Otbl()
            {
                szTableName = "UPICTURE",
                siNumCol = 3,
                lRecSize = 531,
                lBufSize = 534,
                pColumn = UPICTURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UPICTURE_idx
            };

        }
    }
}
