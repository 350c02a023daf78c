/*
 * Describes the PTPRBH table as fixed data: the constructor builds sixteen column entries and two
 * index entries, then bundles them into the stHdrOO4Otbl that GetTableDefn returns. The header
 * also carries literal counts and sizes. Long text columns make this record far wider than its
 * neighbours. Each count and size is typed in rather than computed, so edits to either list need
 * matching edits to the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    ///  Problem History.
    /// </summary>
    public class PTPRBH
    {
        public List<stHdrOO4Ocol> PTPRBH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBH_idx { get; set; }
        public stHdrOO4Otbl PTPRBH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBH_tab;
        }

        /// <summary>
        /// Widths follow the type: type 2 and type 12 columns span 8 bytes, while type 1 and type
        /// 96 columns span lPrec + 1. So Note, with lPrec 4000, runs from 131 to 4132 for 4001
        /// bytes. Each column begins two bytes past the prior end, so moving or resizing one shifts
        /// every later lBegPos and lEndPos.
        /// </summary>
        public PTPRBH()
        {
            // Column Definitions
            PTPRBH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){ siColId = 1, 	szName = "PtPrbH", 	siType = 2, 	lPrec = 10, 	lBegPos = 0, 	lEndPos = 8, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 2, 	szName = "PtPrb", 	siType = 2, 	lPrec = 10, 	lBegPos = 10, 	lEndPos = 18, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 3, 	szName = "Patient", 	siType = 2, 	lPrec = 10, 	lBegPos = 20, 	lEndPos = 28, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 4, 	szName = "Problem", 	siType = 96, 	lPrec = 7, 	lBegPos = 30, 	lEndPos = 38, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 5, 	szName = "Description", 	siType = 1, 	lPrec = 50, 	lBegPos = 40, 	lEndPos = 91, 	lMaxLen = 51},
                new stHdrOO4Ocol(){ siColId = 6, 	szName = "ShortDesc", 	siType = 1, 	lPrec = 20, 	lBegPos = 93, 	lEndPos = 114, 	lMaxLen = 21},
                new stHdrOO4Ocol(){ siColId = 7, 	szName = "Site", 	siType = 96, 	lPrec = 3, 	lBegPos = 116, 	lEndPos = 120, 	lMaxLen = 4},
                new stHdrOO4Ocol(){ siColId = 8, 	szName = "Surface", 	siType = 96, 	lPrec = 6, 	lBegPos = 122, 	lEndPos = 129, 	lMaxLen = 7},
                new stHdrOO4Ocol(){ siColId = 9, 	szName = "Note", 	siType = 1, 	lPrec = 4000, 	lBegPos = 131, 	lEndPos = 4132, 	lMaxLen = 4001},
                new stHdrOO4Ocol(){ siColId = 10, 	szName = "Status", 	siType = 96, 	lPrec = 6, 	lBegPos = 4134, 	lEndPos = 4141, 	lMaxLen = 7},
                new stHdrOO4Ocol(){ siColId = 11, 	szName = "AreaFound", 	siType = 2, 	lPrec = 5, 	lBegPos = 4143, 	lEndPos = 4151, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 12, 	szName = "AppUser", 	siType = 2, 	lPrec = 10, 	lBegPos = 4153, 	lEndPos = 4161, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 13, 	szName = "AppDateTime", 	siType = 12, 	lPrec = 1, 	lBegPos = 4163, 	lEndPos = 4171, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 14, 	szName = "Deleted", 	siType = 2, 	lPrec = 5, 	lBegPos = 4173, 	lEndPos = 4181, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 15, 	szName = "Audit", 	siType = 2, 	lPrec = 10, 	lBegPos = 4183, 	lEndPos = 4191, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 16, 	szName = "Date", 	siType = 12, 	lPrec = 1, 	lBegPos = 4193, 	lEndPos = 4201, 	lMaxLen = 8}
            };

            // Index Definitions
            List<stHdrOO4Oindex> ndxlst = new List<stHdrOO4Oindex>();
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPRBH", siIdxId = 1, szName = "PTPRBH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            // This secondary index is non-unique and keyed on column 2 alone. Its lKeyLen is 10,
            // like the primary key on column 1.
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPRBH", siIdxId = 2, szName = "PTPRBH_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} });
            PTPRBH_idx = ndxlst;

            // lRecSize 4203 is the last column's lEndPos of 4201 plus the two-byte gap. siNumCol
            // and siNumIdx have to match the 16 and 2 entries in the lists.
            PTPRBH_tab = new stHdrOO4Otbl() {
                szTableName = "PTPRBH",
                siNumCol	= 16,
                lRecSize	= 4203,
                lBufSize	= 4266,
                pColumn = PTPRBH_col,
                siNumIdx = 2,
                siPrimaryIdx	= 0,
                pIndex = PTPRBH_idx
            };
        }
    }
}
