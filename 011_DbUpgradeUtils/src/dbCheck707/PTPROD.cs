/*
 * Describes the PTPROD table as fixed data: the constructor builds fourteen columns and three
 * indexes and wraps them in the stHdrOO4Otbl header that GetTableDefn returns. Unlike the
 * neighbouring tables, the primary index is not the first list entry. It is also keyed on a column
 * other than column 1, so the header's siPrimaryIdx has to point at it explicitly.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    ///  Patient/Provider File
    /// </summary>
    public class PTPROD
    {
        public List<stHdrOO4Ocol> PTPROD_col { get; set; }
        public List<stHdrOO4Oindex> PTPROD_idx { get; set; }
        public stHdrOO4Otbl PTPROD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPROD_tab;
        }

        /// <summary>
        /// Producer, type 96 with lPrec 10, spans 11 bytes from 10 to 21, so StartDate begins at
        /// 23. The Note text column at the end runs 4001 bytes, from 141 to 4142.
        /// </summary>
        public PTPROD()
        {
            // Column Definitions
            PTPROD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){ siColId = 1, 	szName = "Patient", 	siType = 2, 	lPrec = 10, 	lBegPos = 0, 	lEndPos = 8, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 2, 	szName = "Producer", 	siType = 96, 	lPrec = 10, 	lBegPos = 10, 	lEndPos = 21, 	lMaxLen = 11},
                new stHdrOO4Ocol(){ siColId = 3, 	szName = "StartDate", 	siType = 12, 	lPrec = 1, 	lBegPos = 23, 	lEndPos = 31, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 4, 	szName = "EndDate", 	siType = 12, 	lPrec = 1, 	lBegPos = 33, 	lEndPos = 41, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 5, 	szName = "IsRestricted", 	siType = 2, 	lPrec = 5, 	lBegPos = 43, 	lEndPos = 51, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 6, 	szName = "IsPrimary", 	siType = 2, 	lPrec = 5, 	lBegPos = 53, 	lEndPos = 61, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 7, 	szName = "Discipline", 	siType = 96, 	lPrec = 15, 	lBegPos = 63, 	lEndPos = 79, 	lMaxLen = 16},
                new stHdrOO4Ocol(){ siColId = 8, 	szName = "NeedReq", 	siType = 2, 	lPrec = 10, 	lBegPos = 81, 	lEndPos = 89, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 9, 	szName = "Id", 	siType = 2, 	lPrec = 10, 	lBegPos = 91, 	lEndPos = 99, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 10, 	szName = "CreateDate", 	siType = 12, 	lPrec = 1, 	lBegPos = 101, 	lEndPos = 109, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 11, 	szName = "User", 	siType = 2, 	lPrec = 10, 	lBegPos = 111, 	lEndPos = 119, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 12, 	szName = "StationId", 	siType = 2, 	lPrec = 10, 	lBegPos = 121, 	lEndPos = 129, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 13, 	szName = "Deleted", 	siType = 2, 	lPrec = 5, 	lBegPos = 131, 	lEndPos = 139, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 14, 	szName = "Note", 	siType = 1, 	lPrec = 4000, 	lBegPos = 141, 	lEndPos = 4142, 	lMaxLen = 4001}
            };

            // Index Definitions
            List<stHdrOO4Oindex> ndxlst = new List<stHdrOO4Oindex>();
            // This is a non-unique composite key on Patient then Producer. Its lKeyLen of 23
            // equals 10 for Patient plus the 13 that PTPROD_PRODUCER uses for Producer alone.
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPROD", siIdxId = 1, szName = "PTPROD_PATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[]{1, 2} });
            // The primary, unique key is column 9, Id, and this entry sits second in the list.
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPROD", siIdxId = 2, szName = "PTPROD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9} });
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPROD", siIdxId = 3, szName = "PTPROD_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[]{2} });
            PTPROD_idx = ndxlst;

            // siPrimaryIdx 1 is the zero-based list position of PTPROD_PRIMARY, not its siIdxId of
            // 2, so reordering the index list means updating this value. lRecSize 4144 is Note's
            // lEndPos of 4142 plus 2.
            PTPROD_tab = new stHdrOO4Otbl() {
                szTableName = "PTPROD",
                siNumCol	= 14,
                lRecSize	= 4144,
                lBufSize	= 4206,
                pColumn = PTPROD_col,
                siNumIdx = 3,
                siPrimaryIdx	= 1,
                pIndex = PTPROD_idx
            };
        }
    }
}
