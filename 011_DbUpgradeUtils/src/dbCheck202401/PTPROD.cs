/*
 * Supplies the PTPROD table definition as constant data. The constructor creates fourteen column
 * descriptors, three index descriptors and a header that points at both lists, and GetTableDefn
 * returns that header. Unlike the other tables here, PTPROD's first column is not its key. The
 * unique primary index comes second in the index list, on the Id column, and the header records
 * that position.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    #region

    using System.Collections.Generic;

    using dbCheckShared;

    #endregion

    public class PTPROD
    {
        #region Constructors and Destructors

        public PTPROD()
        {
            // Type-96 columns take lPrec + 1 bytes (Producer 11, Discipline 16), columns of types
            // 2 and 12 take 8 bytes, and Note takes 4001. With the two-byte gap after each column,
            // Note ends at 4142.
            this.PTPROD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 10L, lEndPos = 21L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 3, szName = "StartDate", siType = 12, lPrec = 1L, lBegPos = 23L, lEndPos = 31L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "EndDate", siType = 12, lPrec = 1L, lBegPos = 33L, lEndPos = 41L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "IsRestricted", siType = 2, lPrec = 5L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Discipline", siType = 96, lPrec = 15L, lBegPos = 63L, lEndPos = 79L, lMaxLen = 16L },
                new stHdrOO4Ocol { siColId = 8, szName = "NeedReq", siType = 2, lPrec = 10L, lBegPos = 81L, lEndPos = 89L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 91L, lEndPos = 99L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "CreateDate", siType = 12, lPrec = 1L, lBegPos = 101L, lEndPos = 109L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10L, lBegPos = 111L, lEndPos = 119L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "StationId", siType = 2, lPrec = 10L, lBegPos = 121L, lEndPos = 129L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 131L, lEndPos = 139L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 14, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 141L, lEndPos = 4142L, lMaxLen = 4001L }
            };

            // Index key lengths add up per column. PATKEY's 23 is Patient's 10 plus the 13 that
            // PRODUCER shows for the Producer column alone, with Patient first in key order. Only
            // the index flagged siPrimary has siUnique 1; the other two have siUnique 0.
            this.PTPROD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTPROD",
                    siIdxId = 1,
                    szName = "PTPROD_PATKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 23L,
                    siColIdxId = new short[] { 1, 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTPROD",
                    siIdxId = 2,
                    szName = "PTPROD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 9 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTPROD",
                    siIdxId = 3,
                    szName = "PTPROD_PRODUCER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 13L,
                    siColIdxId = new short[] { 2 }
                }
            };

            // siPrimaryIdx is 1 here because the primary index is the second entry of PTPROD_idx.
            // It is a zero-based list position, while siIdxId counts from 1, so reordering the
            // list means updating this value.
            this.PTPROD_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPROD",
                siNumCol = 14,
                lRecSize = 4144L,
                lBufSize = 4206L,
                pColumn = this.PTPROD_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PTPROD_idx
            };
        }

        #endregion

        #region Properties

        public List<stHdrOO4Ocol> PTPROD_col { get; set; }

        /// <summary>
        /// This is the same list instance as the header's pIndex, so adding or removing an index
        /// here changes pIndex too. siNumIdx and siPrimaryIdx are not recalculated when that
        /// happens.
        /// </summary>
        public List<stHdrOO4Oindex> PTPROD_idx { get; set; }

        public stHdrOO4Otbl PTPROD_tab { get; set; }

        #endregion

        #region Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPROD_tab;
        }

        #endregion
    }
}
