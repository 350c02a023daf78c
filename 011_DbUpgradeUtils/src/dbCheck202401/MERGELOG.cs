/*
 * Describes the MERGELOG table: a MergeLog id, BadPatient and GoodPatient ids, a DateTime, a
 * TableName, two 484-byte RECORDID and RECORDCONTENT fields and an Action code. The table has a
 * single unique primary key on MergeLog. The constructor fills the column list, then the index
 * list, then a table record referencing both, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MERGELOG
    {
        public List<stHdrOO4Ocol> MERGELOG_col { get; set; }
        public List<stHdrOO4Oindex> MERGELOG_idx { get; set; }
        public stHdrOO4Otbl MERGELOG_tab { get; set; }

        /// <summary>
        /// Returns the record assembled by the constructor. Nothing here rebuilds it, so it holds
        /// the lists as they were when the constructor assigned them.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MERGELOG_tab;
        }

        public MERGELOG()
        {
            // Populate the columns
            MERGELOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns are packed with the usual 2-byte gap. The siType 112 columns have
                    // lPrec 1 yet each spans 484 bytes: RECORDID runs 51 to 535 and RECORDCONTENT
                    // 537 to 1021. Their lMaxLen is therefore not lPrec + 1 as it is for the
                    // siType 1 and 96 columns, such as TableName with lPrec 8 and lMaxLen 9.
                    siColId = 1,
                    szName = "MergeLog",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "BadPatient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "GoodPatient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "DateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "TableName",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 40,
                    lEndPos = 49,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "RECORDID",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 51,
                    lEndPos = 535,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RECORDCONTENT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 537,
                    lEndPos = 1021,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Action",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1023,
                    lEndPos = 1031,
                    lMaxLen = 8
                }
            };

            // Populate the indexes
            MERGELOG_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is MergeLog's 8 bytes plus 2. lRecSize below is Action's end 1031 plus 2,
            // which is 1033, and siNumCol 8 must match the eight entries in MERGELOG_col. This
            // definition gives BadPatient, GoodPatient and DateTime no index.
            MERGELOG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MERGELOG",
                siIdxId = 1,
                szName = "MERGELOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Populate the table
            MERGELOG_tab = new stHdrOO4Otbl
            {
                szTableName = "MERGELOG",
                siNumCol = 8,
                lRecSize = 1033,
                lBufSize = 1058,
                pColumn = MERGELOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MERGELOG_idx
            };
        }
    }
}
