/*
 * Builds an in-memory definition of the CUSTEVNT table in three linked parts: a list of
 * stHdrOO4Ocol column entries, a list of stHdrOO4Oindex index entries, and a stHdrOO4Otbl record
 * that holds counts and sizes and takes both lists. The constructor fills these in a fixed order,
 * lists first and table record last. GetTableDefn then returns the table record, which is how
 * callers reach the columns and indexes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CUSTEVNT
    {
        public List<stHdrOO4Ocol> CUSTEVNT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
        public stHdrOO4Otbl CUSTEVNT_tab { get; set; }

        /// <summary>
        /// Returns whatever CUSTEVNT_tab holds. After the constructor has run, that is the record
        /// built at its end, carrying the column and index lists set up before it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTEVNT_tab;
        }

        public CUSTEVNT()
        {
            CUSTEVNT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Column offsets follow one pattern in this list: lEndPos = lBegPos + lMaxLen,
                    // and each next column starts two past the previous lEndPos. For example,
                    // Description runs 10 + 51 = 61 and PrimaryTable starts at 63. Each siType 2
                    // column takes 8 positions whether its lPrec is 5 or 10.
                    siColId = 1,
                    szName = "EventType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PrimaryTable",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 63,
                    lEndPos = 84,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PrimaryKey",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 86,
                    lEndPos = 137,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Key1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Key2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "CustEvnt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8
                },
            };

            CUSTEVNT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId holds siColId values, so 1, 5, 6 selects EventType, Key1 and
                    // Key2. lKeyLen is 10 per key field, giving 3 × 10 = 30 here and 1 × 10 = 10
                    // for CUSTEVNT_PK.
                    szTableName = "CUSTEVNT",
                    siIdxId = 1,
                    szName = "CUSTEVNT_EVENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]
                    {
                        1,
                        5,
                        6
                    }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "CUSTEVNT",
                    siIdxId = 2,
                    szName = "CUSTEVNT_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        7
                    }
                },

            };

            // The table record is built last because pColumn and pIndex take the two lists, which
            // stay null until assigned above. siPrimaryIdx = 1 is the zero-based position of
            // CUSTEVNT_PK in the index list, not its siIdxId of 2. lRecSize 169 is the last
            // lEndPos, 167, plus 2.
            CUSTEVNT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CUSTEVNT",
                siNumCol = 7,
                lRecSize = 169,
                lBufSize = 194,
                pColumn = CUSTEVNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CUSTEVNT_idx
            };

        }


    }

}
