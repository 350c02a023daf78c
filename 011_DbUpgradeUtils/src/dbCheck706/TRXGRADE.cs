/*
 * Describes the TRXGRADE table: five 8-byte columns, a non-unique index on Grading and a
 * four-column primary key. The constructor assembles these into TRXGRADE_tab for GetTableDefn to
 * return.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    //-------------------------------------------------
    //Class metadata for the TRXGRADE table
    //-------------------------------------------------
    public class TRXGRADE
    {
        //Column getters
        public List<dbCheckShared.stHdrOO4Ocol> TRXGRADE_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
        {
            new dbCheckShared.stHdrOO4Ocol
            {
                // Five columns on the usual ten-byte stride, running from Type at 0–8 to Status at
                // 40–48; siColId runs 1 to 5 in list order.
                siColId =  1,
                szName = "Type",
                siType =  2,
                lPrec =  5,
                lBegPos =  0,
                lEndPos =  8,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  2,
                szName = "Id",
                siType =  2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  3,
                szName = "Treatment",
                siType =  2,
                lPrec =  5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  4,
                szName = "Grading",
                siType =  2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  5,
                szName = "Status",
                siType =  2,
                lPrec =  5,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen =  8
            }
        };

        //Index metadata
        public List<dbCheckShared.stHdrOO4Oindex> TRXGRADE_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // Grading (siColId 4) appears in both indexes: alone in TRXGRADE_GRADING and last
                // in the primary key of Type, Id, Treatment and Grading. The primary key's lKeyLen
                // of 40 is ten per key column.
                szTableName = "TRXGRADE",
                siIdxId = 1,
                szName = "TRXGRADE_GRADING",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{4}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "TRXGRADE",
                siIdxId = 2,
                szName = "TRXGRADE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[]{1, 2, 3, 4}
            }
        };

        //Table-level metadata
        public dbCheckShared.stHdrOO4Otbl TRXGRADE_tab { get; set; }

        /// <summary>
        /// Field initializers run first, so both lists are populated before TRXGRADE_tab captures
        /// them.
        /// </summary>
        public TRXGRADE()
        {
            // siPrimaryIdx 1 is the second list entry, TRXGRADE_PRIMARY, whose siIdxId is 2.
            // lRecSize 50 is Status's lEndPos of 48 plus the two-byte gap, and siNumCol 5 and
            // siNumIdx 2 match the list lengths.
            TRXGRADE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TRXGRADE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TRXGRADE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = TRXGRADE_idx
            };
        }

        //Method to retrieve the table definition
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor built in the constructor, sharing its lists with TRXGRADE_col
            // and TRXGRADE_idx.
            return TRXGRADE_tab;
        }
    }
}
