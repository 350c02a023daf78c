/*
 * Defines an eight-column table with one unique primary key on its first column, TPlanOpt. The
 * constructor fills the column list, then the one-entry index list, and then builds the table
 * definition from both, which GetTableDefn returns as stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck708
{
    public class TPLANOPT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TPLANOPT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TPLANOPT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TPLANOPT_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TPLANOPT_tab;
        }
        public TPLANOPT()
        {
            // Apart from ProdType (20 to 22) and PGroup (24 to 31), every column takes an
            // eight-byte slot. Each column starts two bytes after the previous lEndPos, ending
            // with SelectExistingPrb at 63 to 71.
            TPLANOPT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "TPlanOpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "NeedsConsultant", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 24, lEndPos = 31, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "PrintNeedsApp", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6, szName = "PtAcceptNeedsApp", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7, szName = "DiagPathDisplay", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 8, szName = "SelectExistingPrb", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tmpIdx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId {1} names TPlanOpt by its siColId, and lKeyLen 10 is its lMaxLen of 8
            // plus two.
            tmpIdx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TPLANOPT", siIdxId = 1, szName = "TPLANOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            TPLANOPT_idx = tmpIdx;
            // lRecSize 73 is the last lEndPos of 71 plus two. siNumCol 8 and siNumIdx 1 must stay
            // in step with the lists, and siPrimaryIdx 0 points at the single index entry.
            TPLANOPT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "TPLANOPT", siNumCol = 8, lRecSize = 73, lBufSize = 106, pColumn = TPLANOPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TPLANOPT_idx };
        }

    }
}
