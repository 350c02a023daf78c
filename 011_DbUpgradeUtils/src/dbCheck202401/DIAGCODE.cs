/*
 * Describes the DIAGCODE table: nine columns, a non-unique index on DiagCat and a unique primary
 * index on DiagCode, plus a table record that carries their counts and sizes. The Note column
 * alone takes 4001 bytes, so the record is over 4 KB, while the eight other columns together end
 * before byte 150. The constructor builds everything, and GetTableDefn returns the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Linq;

// DIAGCODE - MICOM Diagnosis Codes
namespace DbUpgradeUtils.dbCheck202401
{
    public class DIAGCODE
    {
        /// <summary>
        /// siNumCol in the record is set to 9 by hand and is not counted from this list, so adding
        /// a descriptor means changing it too.
        /// </summary>
        public List<stHdrOO4Ocol> DIAGCODE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCODE_idx { get; set; }
        /// <summary>
        /// Note runs from 149 to 4150, and 4150 + 2 gives lRecSize 4152. lBufSize 4182 is 30 more
        /// than that and is not computed from the columns anywhere in this code.
        /// </summary>
        public stHdrOO4Otbl DIAGCODE_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCODE_tab;
        }


        // Define Table from MSSSFIL //
        public DIAGCODE()
        {
            // DIAGCODE Table Columns //
            DIAGCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Positions are chained: each lBegPos is the previous lEndPos plus 2, and each
                    // lEndPos is lBegPos plus lMaxLen. For example, ShortDesc starts at 116 with
                    // lMaxLen 21 (lPrec 20 + 1) and ends at 137, so Rank starts at 139.
                    siColId = 1,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 0,
                    lEndPos = 9,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "DiagCat",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 11,
                    lEndPos = 18,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 20,
                    lEndPos = 81,
                    lMaxLen = 61
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DiagNo",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 93,
                    lEndPos = 104,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ICDType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 116,
                    lEndPos = 137,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Rank",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 149,
                    lEndPos = 4150,
                    lMaxLen = 4001
                }
            };


            // DIAGCODE Table Indexes //
            DIAGCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The DIAGCODE_DIAGCAT key is DiagCat alone: 7 + 2 = 9. The primary key is
                    // DiagCode: 9 + 2 = 11. The primary entry is second in the list, so
                    // siPrimaryIdx is 1.
                    szTableName = "DIAGCODE",
                    siIdxId = 1,
                    szName = "DIAGCODE_DIAGCAT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "DIAGCODE",
                    siIdxId = 2,
                    szName = "DIAGCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[] { 1 }
                }
            };


            // DIAGCODE Table Record //
            DIAGCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGCODE",
                siNumCol = 9,
                lRecSize = 4152,
                lBufSize = 4182,
                pColumn = DIAGCODE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGCODE_idx
            };
        }
    }
}
