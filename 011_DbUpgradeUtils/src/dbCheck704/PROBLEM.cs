/*
 * Defines the PROBLEM table: eleven columns and two indexes, one on the Id column and the primary
 * one on Problem. The constructor builds columns, then indexes, then the header referring to both,
 * and GetTableDefn returns that header. Unlike the other tables defined alongside it, the primary
 * index is not first in the list, so the header's siPrimaryIdx depends on the order in which the
 * indexes are added.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROBLEM
    {
        // DB table and index data

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROBLEM_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROBLEM_idx { get; set; }

        /// <summary>
        /// siNumCol 11 and siNumIdx 2 in this header must track the list sizes if columns or
        /// indexes are added.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROBLEM_tab { get; set; }

        // get updated table defn

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROBLEM_tab;
        }

        // class constructor

        public PROBLEM()
        {
            //----- PROBLEM -----//
            
            // table columns

            PROBLEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 000, lEndPos = 008, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 96, lPrec = 50, lBegPos = 010, lEndPos = 061, lMaxLen = 51},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "LevelDesc", siType = 96, lPrec = 50, lBegPos = 063, lEndPos = 114, lMaxLen = 51},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Level", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "IsNode", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Id", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 156, lEndPos = 177, lMaxLen = 21},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "Rank", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 10, szName = "SiteBased", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 11, szName = "SurfaceBased", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8},
            };

            // table indexes

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId 7 is the siColId of Id, not a list position; Id has lMaxLen 8, which plus
            // 2 gives lKeyLen 10. This index is flagged neither primary nor unique.
            idx.Add(
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "PROBLEM",
                    siIdxId = 1,
                    szName = "PROBLEM_ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 7 }
                }
            );    
            // Added second, at list position 1, which is why the header sets siPrimaryIdx to 1
            // while siIdxId here is 2: one counts from zero in the list, the other from one.
            idx.Add(
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "PROBLEM",
                    siIdxId = 2,
                    szName = "PROBLEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );    
            // Columns run two bytes apart from end to next start (8 to 10, 61 to 63), and lRecSize
            // 209 is the last lEndPos, 207, plus 2; changing a width means shifting every later
            // lBegPos and lEndPos and the record size.
            PROBLEM_idx = idx;

            // table definition

            PROBLEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PROBLEM",
                siNumCol = 11,
                lRecSize = 209,
                lBufSize = 258,
                pColumn = PROBLEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PROBLEM_idx
            };
        }
    }
}
