/*
 * Describes the six-column PTSDOSE table and its single unique primary key. The constructor builds
 * the column list, then the index list, then a header that references both, and GetTableDefn
 * returns that header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class PTSDOSE
    {//[resource id = String("PtSDose"), resource id = String("PtSDrug"), resource id = String("EntryTime"), resource id = String("Amount"), resource id = String("Deleted"), resource id = String("Audit")]
        // PTSDOSE_PRIMARY: [2]* id
        #region List of Columns
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }
        #endregion
        #region List of Indexes using column array index positions

        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }
        #endregion
        #region Table Definition
        public stHdrOO4Otbl PTSDOSE_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSE_tab;
        }
        public PTSDOSE()
        {
            // EntryTime is the only type 12 column. Like the type 2 columns it is 8 bytes, and
            // each column begins 2 bytes after the previous one ends, from 0 up to Audit at 50 to
            // 58.
            PTSDOSE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 0, lEndPos =  8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos =  18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8}
            };
            // The key {1} is the PtSDose column by siColId. lKeyLen 10 is its 8 bytes plus the
            // 2-byte gap.
            PTSDOSE_idx = new List<stHdrOO4Oindex>()
            { new stHdrOO4Oindex() {szTableName = "PTSDOSE", siIdxId = 1, szName = "PTSDOSE_PRIMARY", siPrimary = 1, siUnique =  1, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 1 } } 
            };
            // With only one index, siPrimaryIdx 0 is that index's zero-based list position.
            // lRecSize 60 is Audit's lEndPos 58 plus 2.
            PTSDOSE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSDOSE",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTSDOSE_col,
                siNumIdx =  1,
                siPrimaryIdx =  0,
                pIndex = PTSDOSE_idx
            };

        }
    }
}
