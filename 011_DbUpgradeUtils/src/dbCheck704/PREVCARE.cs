/*
 * Describes the fixed layout of the PREVCARE table: six columns, one primary index and a header
 * record that ties them together. The constructor builds the column list first, then the index
 * list, then the header that holds both lists, so a new instance is complete and GetTableDefn only
 * hands back the header. Nothing is read from a database here; every value is a literal set in the
 * constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class PREVCARE
    {
        // DB table and index data

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PREVCARE_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PREVCARE_idx { get; set; }

        /// <summary>
        /// Built last in the constructor; its siNumCol and siNumIdx have to match the counts of the
        /// two lists it holds, 6 and 1.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PREVCARE_tab { get; set; }

        // get updated table defn

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PREVCARE_tab;
        }

        // class constructor

        public PREVCARE()
        {
            //----- PREVCARE -----//
            
            // table columns

            PREVCARE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 000, lEndPos = 007, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 009, lEndPos = 017, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 019, lEndPos = 050, lMaxLen = 31},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "CycleMonths", siType = 2, lPrec = 5, lBegPos = 052, lEndPos = 060, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "WithinDays", siType = 2, lPrec = 5, lBegPos = 062, lEndPos = 070, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 072, lEndPos = 080, lMaxLen = 8},
            };

            // table indexes

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Key length follows the key columns: PrevCare has lMaxLen 7, and 7 plus 2 gives the
            // lKeyLen of 9, the same two-byte step that separates each column's lEndPos from the
            // next lBegPos (7 to 9, 17 to 19).
            idx.Add(
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "PREVCARE",
                    siIdxId = 1,
                    szName = "PREVCARE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            );    
            // Must be assigned before the header below, whose initializer reads PREVCARE_idx and
            // PREVCARE_col; lRecSize 82 is the last lEndPos, 80, plus that same 2, so widening a
            // column means moving every later position and the record size.
            PREVCARE_idx = idx;

            // table definition

            PREVCARE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PREVCARE",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = PREVCARE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PREVCARE_idx
            };
        }
    }
}
