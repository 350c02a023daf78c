/*
 * Holds the hard-coded layout of the DISPCODE table: six column records, one primary index, and
 * the table record that ties them together, which GetTableDefn returns. Positions, lengths and
 * counts are literals that must stay consistent across the three structures.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DISPCODE
    {
        public List<stHdrOO4Ocol> DISPCODE_col { get; set; }
        public List<stHdrOO4Oindex> DISPCODE_idx { get; set; }
        public stHdrOO4Otbl DISPCODE_tab { get; set; }

        /// <summary>
        /// Returns the DISPCODE_tab property, which holds the record built in the constructor
        /// unless it is later replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DISPCODE_tab;
        }

        public DISPCODE()
        {
            // Each column starts two bytes after the previous one ends. Type, HasBarCode and
            // Inactive are siType 2 and take 8 bytes. BarCode (siType 1) and the siType 96 columns
            // take lPrec plus one; for example, BarCode spans 62+31=93.
            this.DISPCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "DispCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "HasBarCode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "BarCode",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 62,
                    lEndPos = 93,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                }
            };

            this.DISPCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Only DispCode is in the key, so BarCode and Description are not indexed
                    // here; lKeyLen 9 = 7+2.
                    szTableName = "DISPCODE",
                    siIdxId = 1,
                    szName = "DISPCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]{1}
                }
            };

            // siNumCol 6 and siNumIdx 1 must match the list sizes, and lRecSize 105 is Inactive's
            // lEndPos 103 plus two.
            this.DISPCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPCODE",
                siNumCol = 6,
                lRecSize = 105,
                lBufSize = 122,
                pColumn = DISPCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPCODE_idx
            };
        }
    }
}
#pragma warning restore 1591
