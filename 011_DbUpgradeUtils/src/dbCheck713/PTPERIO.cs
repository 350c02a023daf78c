/*
 * Constructs a fixed description of the PTPERIO table: fifteen column entries with type codes and
 * byte offsets, five index entries that refer to columns by siColId, and a table entry that holds
 * both lists with their counts, record size and buffer size. Everything is built in the
 * constructor, and GetTableDefn then returns the stored table entry. The columns are the same as
 * PTPERHIS columns 2 to 16, with every offset ten bytes lower because there is no leading Id.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// DBC file creation code for table PTPERIO
    /// </summary>
    public class PTPERIO
    {
        //column definition
        public List<stHdrOO4Ocol> PTPERIO_col
        {
            // The constructor fills this list and passes it into the table entry's pColumn.
            // Assigning a new list through this setter afterwards does not update PTPERIO_tab or
            // what GetTableDefn returns.
            get;
            set;
        }

        //index definition
        public List<stHdrOO4Oindex> PTPERIO_idx
        {
            // pIndex in the table entry is set from this value during construction, so a later
            // assignment here is not seen through GetTableDefn.
            get;
            set;
        }

        //table definition
        public stHdrOO4Otbl PTPERIO_tab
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
            // Returns the entry built at the end of the constructor, unless a caller has since
            // replaced PTPERIO_tab.
            return PTPERIO_tab;
        }


        /// <summary>
        /// constructor
        /// </summary>
        public PTPERIO()
        {
            // Offsets follow one chain: lEndPos = lBegPos + lMaxLen, and the next lBegPos is that
            // lEndPos + 2. Provider, for instance, runs 84 to 95 (11 bytes) and Completed starts
            // at 97. Any width change moves every later column and lRecSize.
            PTPERIO_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // siColId runs 1 to 15 in list order. Type 2 and 12 columns are 8 bytes
                    // whatever their lPrec, while type 96 columns take lPrec + 1 bytes, as
                    // ProdType with lPrec 1 and lMaxLen 2 shows.
                    siColId = 1,
                    szName = "PtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ChartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "ChartByType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 80,
                    lEndPos = 82,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 84,
                    lEndPos = 95,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Completed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "PerExam",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 107,
                    lEndPos = 114,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "OrigPtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 116,
                    lEndPos = 124,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "DelDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 126,
                    lEndPos = 134,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "DelUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                }
            };

            // siIdxId counts 1 to 5 in list order, and the entries are in alphabetical name order.
            // siPrimaryIdx in the table entry comes from the list position, so reordering these
            // Adds changes it.
            List<stHdrOO4Oindex> stTableIndex = new List<stHdrOO4Oindex>();

            // The only two-field key in this file: AppUser (siColId 4), then Deleted (siColId 6).
            // lKeyLen adds two to each field's lMaxLen: (8 + 2) + (8 + 2) = 20.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 1,
                szName = "PTPERIO_APPUSERDELKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 4, 6 },

            }
            );
            // AppUser alone. The key length is 8 + 2 = 10, the same rule used for every
            // single-column index here.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 2,
                szName = "PTPERIO_APPUSERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 },

            }
            );
            // Audit is siColId 7, so siColIdxId holds that column id, not a zero-based list index.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 3,
                szName = "PTPERIO_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 },

            }
            );
            // Non-unique index on Patient, siColId 2.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 4,
                szName = "PTPERIO_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },

            }
            );
            // Primary and unique key on PtPerio (siColId 1). It sits fifth in the list, so
            // siPrimaryIdx is 4.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERIO",
                siIdxId = 5,
                szName = "PTPERIO_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },

            }
            );

            PTPERIO_idx = stTableIndex;

            // siNumCol 15 and siNumIdx 5 are literals that must track the list sizes. lRecSize 146
            // is DelUser's lEndPos 144 plus the two-byte gap, exactly ten less than PTPERHIS, and
            // lBufSize 210 exceeds it by 64.
            PTPERIO_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPERIO",
                siNumCol = 15,
                lRecSize = 146,
                lBufSize = 210,
                pColumn = PTPERIO_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = PTPERIO_idx
            };
        }
      
    }//end of table class
}//end of namespace
