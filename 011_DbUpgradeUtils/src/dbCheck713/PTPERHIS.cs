/*
 * Builds, in its constructor, a fixed in-memory description of the PTPERHIS table: sixteen column
 * entries with type codes and byte offsets, three index entries that name columns by siColId, and
 * one table entry that joins both lists with counts and sizes. GetTableDefn then hands back that
 * table entry, and nothing here touches a database. The columns match PTPERIO's one for one, each
 * ten bytes later because of the leading Id column.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// DBC file creation code for table PTPERHIS
    /// </summary>
    public class PTPERHIS
    {
        //column definition
        public List<stHdrOO4Ocol> PTPERHIS_col
        {
            // The constructor sets this list and passes it into the table entry's pColumn.
            // Assigning a different list through this setter later leaves PTPERHIS_tab, and so
            // GetTableDefn, unchanged.
            get;
            set;
        }

        //index definition
        public List<stHdrOO4Oindex> PTPERHIS_idx
        {
            // As with the column list, pIndex is taken from this value during construction, so a
            // later assignment here is not seen through GetTableDefn.
            get;
            set;
        }

        //table definition
        public stHdrOO4Otbl PTPERHIS_tab
        {
            get;
            set;
        }

        /// <summary>
        /// return the column and index definition structure
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns PTPERHIS_tab as the constructor left it, or whatever a caller has since
            // assigned through its public setter.
            return PTPERHIS_tab;
        }


        /// <summary>
        /// constructor
        /// </summary>
        public PTPERHIS()
        {
            // Offsets form one chain: lEndPos = lBegPos + lMaxLen, and each next column starts two
            // bytes after that. So Id spans 0 to 8 and PtPerio starts at 10. Widening a column
            // means moving every later offset and lRecSize.
            PTPERHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // siColId counts 1 to 16 in list order and is what the index entries refer to.
                    // Type 2 and 12 columns are 8 bytes whatever lPrec says, while type 96 columns
                    // take lPrec + 1, as ProdType (1, 2), Provider (10, 11) and PerExam (6, 7)
                    // show.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "ChartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "ChartByType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 90,
                    lEndPos = 92,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 94,
                    lEndPos = 105,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "Completed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 107,
                    lEndPos = 115,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "PerExam",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 117,
                    lEndPos = 124,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "OrigPtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 126,
                    lEndPos = 134,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "DelDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "DelUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 146,
                    lEndPos = 154,
                    lMaxLen = 8
                }
            };

            // Index entries get siIdxId 1, 2, 3 in list order and run in alphabetical name order.
            // siPrimaryIdx below is the primary's position in this list, so reordering the Adds
            // changes it.
            List<stHdrOO4Oindex> stTableIndex = new List<stHdrOO4Oindex>();

            // Non-unique index on Patient, the column with siColId 3. lKeyLen is that column's
            // lMaxLen plus two: 8 + 2 = 10.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERHIS",
                siIdxId = 1,
                szName = "PTPERHIS_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 },

            }
            );
            // Primary and unique key on Id (siColId 1). Because it is second in the list,
            // siPrimaryIdx records it as 1, not as its siIdxId of 2.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERHIS",
                siIdxId = 2,
                szName = "PTPERHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },

            }
            );
            // Non-unique index on PtPerio (siColId 2), with the same 8 + 2 = 10 key length.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERHIS",
                siIdxId = 3,
                szName = "PTPERHIS_PTPERIO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },

            }
            );

            PTPERHIS_idx = stTableIndex;

            // siNumCol 16 and siNumIdx 3 are literals, not taken from the lists, so adding an
            // entry means updating them too. lRecSize 156 is DelUser's lEndPos 154 plus the
            // two-byte gap, and lBufSize 226 is 70 larger.
            PTPERHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPERHIS",
                siNumCol = 16,
                lRecSize = 156,
                lBufSize = 226,
                pColumn = PTPERHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPERHIS_idx
            };
        }
      
    }//end of table class
}//end of namespace
