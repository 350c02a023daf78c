/*
 * Describes the six-column BREAKT table, keyed by the BreakT short. It has a text Description, a
 * one-character ProdType and three short minute fields, plus one primary index and a header tying
 * them together. The constructor assigns the columns, then the index list, then the header, and
 * GetTableDefn returns that header as built.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class BREAKT
    {

        public List<stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }

        public stHdrOO4Otbl BREAKT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }

        /// <summary>
        /// The header reads BREAKT_col and BREAKT_idx when it is created, so both must be assigned
        /// first or pColumn and pIndex would be null.
        /// </summary>
        public BREAKT()
        {
            // Description is the only TEXTTYPE column here and, like the CSTRINGTYPE columns,
            // takes lPrec plus 1 bytes, so 30 becomes 31 and it spans 10 to 41. ProdType, with
            // lPrec 1, gets 2 bytes at 43 to 45, and the three 8-byte shorts follow at 47, 57 and
            // 67, each 2 bytes after the previous end.
            BREAKT_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol
                    {
                        // BreakT, at offset 0, is the only field of BREAKT_PRIMARY.
                        siColId =            1,
                        szName =             "BreakT",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            0,
                        lEndPos =            8,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            2,
                        szName =             "Description",
                        siType =             (short)eORAColumnType.TEXTTYPE,
                        lPrec =              30,
                        lBegPos =            10,
                        lEndPos =            41,
                        lMaxLen =            31,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            3,
                        szName =             "ProdType",
                        siType =             (short)eORAColumnType.CSTRINGTYPE,
                        lPrec =              1,
                        lBegPos =            43,
                        lEndPos =            45,
                        lMaxLen =            2,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            4,
                        szName =             "Minutes",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              5,
                        lBegPos =            47,
                        lEndPos =            55,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            5,
                        szName =             "BeginMinutes",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            57,
                        lEndPos =            65,
                        lMaxLen =            8,
                    },
                    new stHdrOO4Ocol
                    {
                        siColId =            6,
                        szName =             "EndMinutes",
                        siType =             (short)eORAColumnType.SHORTTYPE,
                        lPrec =              10,
                        lBegPos =            67,
                        lEndPos =            75,
                        lMaxLen =            8,
                    },

            };

            List<stHdrOO4Oindex> tempBREAKT_idx = new List<stHdrOO4Oindex>();
            // Flagged primary and unique on column 1. lKeyLen 10 is BreakT's 8 bytes plus the
            // 2-byte gap.
            tempBREAKT_idx.Add(new stHdrOO4Oindex
            {
                szTableName =    "BREAKT",
                siIdxId =        1,
                szName =        "BREAKT_PRIMARY",
                siPrimary =     1,
                siUnique =      1,
                siFldsInKey =   1,
                lKeyLen =       10,
                siColIdxId = new short[] {
                    1,
                },
            });
            BREAKT_idx = tempBREAKT_idx;

            // lRecSize 77 is EndMinutes' lEndPos of 75 plus 2. siNumCol 6 and siNumIdx 1 match the
            // lists, and siPrimaryIdx 0 matches the index's list position. lBufSize 98 is given as
            // a literal and is not derived from the columns.
            BREAKT_tab = new stHdrOO4Otbl
            {
                szTableName =   "BREAKT",
                siNumCol =      6,
                lRecSize =      77,
                lBufSize =      98,
                pColumn =       BREAKT_col,
                siNumIdx =      1,
                siPrimaryIdx =  0,
                pIndex = BREAKT_idx
            };
        }
    }
}
