/*
 * Describes the small PROBSLEV table: an SLevel number and a Problem code, with a primary index
 * over both. Its Problem column has the same siType, lPrec and lMaxLen as the Problem column of
 * PROBLEM. The constructor builds the two-column list, the index and then the header that refers
 * to them, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROBSLEV
    {
        // DB table and index data

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROBSLEV_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROBSLEV_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROBSLEV_tab { get; set; }

        // get updated table defn

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROBSLEV_tab;
        }

        // class constructor

        public PROBSLEV()
        {
            //----- PROBSLEV -----//
            
            // table columns

            PROBSLEV_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 000, lEndPos = 008, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 010, lEndPos = 018, lMaxLen = 8},
            };

            // table indexes

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 20 comes from lMaxLen 8 for each of the two key columns plus 2 per column, 8
            // + 2 + 8 + 2.
            idx.Add(
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "PROBSLEV",
                    siIdxId = 1,
                    szName = "PROBSLEV_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            );    
            // Assigned before the header so its pIndex is not null; lRecSize 20 equals the last
            // lEndPos, 18, plus 2, and matches the key length because the key covers every column.
            PROBSLEV_idx = idx;

            // table definition

            PROBSLEV_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PROBSLEV",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = PROBSLEV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROBSLEV_idx
            };
        }
    }
}
