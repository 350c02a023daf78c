/*
 * Records the EF_NUMBER table's layout of eleven columns and two indexes, building the columns
 * first, then the indexes, then a header that references both lists. Column positions are packed
 * one after another, so each entry's offsets depend on every entry before it. GetTableDefn returns
 * that prebuilt header unchanged, so any caller that changes it changes it for every other caller
 * too.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_NUMBER
    {
        public List<stHdrOO4Ocol> EF_NUMBER_col { get; set; }
        public List<stHdrOO4Oindex> EF_NUMBER_idx { get; set; }

        public stHdrOO4Otbl EF_NUMBER_tab { get; set; }

        /// <summary>
        /// Returns the object stored by the constructor. It does no rebuilding, so the result is
        /// null only if EF_NUMBER_tab was set to null afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_NUMBER_tab;
        }

        public EF_NUMBER()
        {
            // For the siType 2 columns, lMaxLen stays 8 whether lPrec is 0, 5 or 10, so slot size
            // and offsets follow lMaxLen and not lPrec. MinimumValue, MaximumValue and
            // ValueIncrement are the entries here with lPrec 0.
            EF_NUMBER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain through all eleven columns with a two-byte gap: Id 0–33, Name
                    // 35–1036, Description 1038–2039, then eight-byte slots from 2041 up to Audit
                    // at 2101–2109. The last column, PrevId, starts at 2109 + 2 = 2111 and ends at
                    // 2111 + 33 = 2144.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 35,
                    lEndPos = 1036,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1038,
                    lEndPos = 2039,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MinimumValue",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 2041,
                    lEndPos = 2049,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "MaximumValue",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 2051,
                    lEndPos = 2059,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ValueIncrement",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 2061,
                    lEndPos = 2069,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Precision",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2071,
                    lEndPos = 2079,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "DisplayStyle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2081,
                    lEndPos = 2089,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2091,
                    lEndPos = 2099,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 2101,
                    lEndPos = 2109,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PrevId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 2111,
                    lEndPos = 2144,
                    lMaxLen = 33
                }
            };
            // The list order sets siIdxId, and siPrimaryIdx in the header depends on that order.
            var idxList = new List<stHdrOO4Oindex>();
            // The audit key names siColId 10, which is not the last column because PrevId follows
            // it, so index columns must be matched by id and not by list position. The 8-byte slot
            // gives lKeyLen 10.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_NUMBER",
                siIdxId = 1,
                szName = "EF_NUMBER_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 10 }
            });
            // Unique primary key on Id alone, with lKeyLen 33 + 2 = 35.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_NUMBER",
                siIdxId = 2,
                szName = "EF_NUMBER_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });
            EF_NUMBER_idx = idxList;
            // siNumCol 11 must match the eleven list entries, since nothing computes it. lRecSize
            // 2146 is PrevId's lEndPos 2144 plus two, and lBufSize is 44 larger. siPrimaryIdx 1 is
            // the zero-based position of the PK entry.
            EF_NUMBER_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_NUMBER",
                siNumCol = 11,
                lRecSize = 2146,
                lBufSize = 2190,
                pColumn = EF_NUMBER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_NUMBER_idx
            };
        }
    }
}
