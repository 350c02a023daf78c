/*
 * Describes the stored layout of the PTPRODH table as fixed data: seventeen column entries with
 * byte positions, three index entries that name their key columns by siColId, and one table entry
 * that carries the counts and sizes and holds both lists. The constructor builds the columns and
 * indexes first and then the table entry that takes them. GetTableDefn hands that entry out to
 * callers. Nothing here touches a database; every value is set once, at construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTPRODH
    {
        #region C# Class Properties

        /// <summary>
        /// Each column runs from lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen, and the
        /// next column begins two bytes later: Patient spans 10 to 18 and Producer starts at 20.
        /// For siType 96, lMaxLen is lPrec plus one, as with Producer (10 to 11) and Discipline (15
        /// to 16). Every siType 2 column has lMaxLen 8, whether lPrec is 10 or 5.
        /// </summary>
        public List<stHdrOO4Ocol>   PTPRODH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRODH_idx { get; set; }
        /// <summary>
        /// lRecSize is the last lEndPos plus the same two-byte gap: Deleted ends at 4172, which
        /// gives 4174. siNumCol and siNumIdx repeat the list counts, 17 and 3, so they must be
        /// edited by hand whenever a column or an index is added.
        /// </summary>
        public stHdrOO4Otbl         PTPRODH_tab { get; set; }

        #endregion

        #region C# Class Methods

        /// <summary>
        /// Returns whatever PTPRODH_tab currently holds. Because that property has a public setter,
        /// this is the constructor's table entry only until a caller assigns another.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRODH_tab;
        }

        #endregion

        #region Constructure

        public PTPRODH()
        {
            ////////////// Table Columns
            PTPRODH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtProdHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Action", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "IsRestricted", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 93, lEndPos = 109, lMaxLen = 16 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Time", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "User", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "Id", siType = 2, lPrec = 10, lBegPos = 151, lEndPos = 159, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 }
            };

            ////////////// Indexes
            PTPRODH_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so { 15 } keys on the Id
            // column. siFldsInKey equals the array's length.
            PTPRODH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 1, szName = "PTPRODH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 15 } });
            // siPrimaryIdx in the table entry below is 1, which is this entry's zero-based place
            // in the list and not its siIdxId of 2. Reordering these Add calls means changing
            // siPrimaryIdx as well.
            PTPRODH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 2, szName = "PTPRODH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // The two-field key is Patient (siColId 2) followed by Producer (siColId 3), in that
            // order.
            PTPRODH_idx.Add(new stHdrOO4Oindex() { szTableName = "PTPRODH", siIdxId = 3, szName = "PTPRODH_PTPRODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 2, 3 } });

            ////////////// Table Definition
            PTPRODH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRODH",
                siNumCol = 17,
                lRecSize = 4174,
                lBufSize = 4250,
                pColumn = PTPRODH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPRODH_idx,
            };

        }
        #endregion
    }
}
