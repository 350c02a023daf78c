/*
 * Holds the PRLEVEL table definition: four columns, a single primary index keyed on two of them,
 * and the header that joins columns and index. The constructor fills both lists before building
 * the header, so pColumn and pIndex are not null when it is set, and GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class PRLEVEL
    {
        // DB table and index data

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PRLEVEL_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PRLEVEL_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PRLEVEL_tab { get; set; }

        // get updated table defn

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built in the constructor, or whatever was set on PRLEVEL_tab
            // after construction.
            return PRLEVEL_tab;
        }

        // class constructor

        public PRLEVEL()
        {
            //----- PRLEVEL -----//
            
            // table columns

            PRLEVEL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 000, lEndPos = 011, lMaxLen = 11},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 013, lEndPos = 020, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 022, lEndPos = 030, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "CreationUser", siType = 2, lPrec = 10, lBegPos = 032, lEndPos = 040, lMaxLen = 8},
            };

            // table indexes

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key spans Provider and CompLevel in that order; lKeyLen 22 is their lMaxLen
            // values 11 and 7 plus 2 for each of the two key columns.
            idx.Add(
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "PRLEVEL",
                    siIdxId = 1,
                    szName = "PRLEVEL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 22,
                    siColIdxId = new short[] { 1, 2 }
                }
            );    
            // siPrimaryIdx 0 in the header points at this list's first and only entry, so adding
            // an index ahead of it would mean changing that value too.
            PRLEVEL_idx = idx;

            // table definition

            PRLEVEL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PRLEVEL",
                siNumCol = 4,
                lRecSize = 42,
                lBufSize = 58,
                pColumn = PRLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRLEVEL_idx
            };
        }
    }
}
