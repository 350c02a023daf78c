/*
 * Defines the PTPRBH table layout as constant data set up by the constructor: sixteen column
 * descriptors, a unique primary index on column 1 and a non-unique index on column 2, all wrapped
 * in one table header. The header's pColumn and pIndex hold the same list instances as the col and
 * idx properties. Editing those lists therefore changes the definition that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    #region

    using System.Collections.Generic;

    using dbCheckShared;

    #endregion

    public class PTPRBH
    {
        #region Constructors and Destructors

        public PTPRBH()
        {
            // Width follows the type. Columns of siType 2 and 12 take 8 bytes whatever their
            // lPrec, while siType 1 and 96 columns take lPrec + 1, as Description (50 to 51) and
            // Site (3 to 4) show. In every entry here, lEndPos minus lBegPos equals lMaxLen.
            this.PTPRBH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPrbH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Problem", siType = 96, lPrec = 7L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 50L, lBegPos = 40L, lEndPos = 91L, lMaxLen = 51L },
                new stHdrOO4Ocol { siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20L, lBegPos = 93L, lEndPos = 114L, lMaxLen = 21L },
                new stHdrOO4Ocol { siColId = 7, szName = "Site", siType = 96, lPrec = 3L, lBegPos = 116L, lEndPos = 120L, lMaxLen = 4L },
                new stHdrOO4Ocol { siColId = 8, szName = "Surface", siType = 96, lPrec = 6L, lBegPos = 122L, lEndPos = 129L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 131L, lEndPos = 4132L, lMaxLen = 4001L },
                new stHdrOO4Ocol { siColId = 10, szName = "Status", siType = 96, lPrec = 6L, lBegPos = 4134L, lEndPos = 4141L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 11, szName = "AreaFound", siType = 2, lPrec = 5L, lBegPos = 4143L, lEndPos = 4151L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "AppUser", siType = 2, lPrec = 10L, lBegPos = 4153L, lEndPos = 4161L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "AppDateTime", siType = 12, lPrec = 1L, lBegPos = 4163L, lEndPos = 4171L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 4173L, lEndPos = 4181L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 4183L, lEndPos = 4191L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 16, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 4193L, lEndPos = 4201L, lMaxLen = 8L }
            };

            // Both indexes key on a single 10-byte column, hence lKeyLen 10. siFldsInKey agrees
            // with the length of siColIdxId.
            this.PTPRBH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTPRBH",
                    siIdxId = 1,
                    szName = "PTPRBH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTPRBH",
                    siIdxId = 2,
                    szName = "PTPRBH_PTPRB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 2 }
                }
            };

            // The 4001-byte Note column dominates the record: it ends at 4132, and the last
            // column, Date, ends at 4201. Adding the two-byte gap gives lRecSize 4203.
            this.PTPRBH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPRBH",
                siNumCol = 16,
                lRecSize = 4203L,
                lBufSize = 4266L,
                pColumn = this.PTPRBH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTPRBH_idx
            };
        }

        #endregion

        #region Properties

        public List<stHdrOO4Ocol> PTPRBH_col { get; set; }

        public List<stHdrOO4Oindex> PTPRBH_idx { get; set; }

        /// <summary>
        /// This is the header built in the constructor. Assigning a new list to PTPRBH_col or
        /// PTPRBH_idx through their setters afterwards does not update pColumn or pIndex, because
        /// those kept the original list references.
        /// </summary>
        public stHdrOO4Otbl PTPRBH_tab { get; set; }

        #endregion

        #region Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPRBH_tab;
        }

        #endregion
    }
}
