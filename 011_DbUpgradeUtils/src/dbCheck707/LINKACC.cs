/*
 * Describes the LINKACC table: three columns, a unique primary key made of the first two, and a
 * header built from both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Data.OleDb;    // OleDbConnection and Oledbcommand
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Versioning;

namespace DbUpgradeUtils.dbCheck707
{
    public class LINKACC
    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; } = null;
        public List<stHdrOO4Oindex> LINKACC_idx { get; set; } = null;
        public stHdrOO4Otbl LINKACC_tab { get; set; } = null;

        public stHdrOO4Otbl GetTableDefn()
        {
            return LINKACC_tab;
        }

        public LINKACC()
        {
            LINKACC_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol {siColId=1, szName="LinkDef", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=3, szName="Access", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                };
            // This composite key lists LinkDef and SLevel by siColId. lKeyLen 20 is (8 + 2) + (8 +
            // 2).
            LINKACC_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "LINKACC", siIdxId = 1, szName = "LINKACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } } };
            // lRecSize 30 is the Access column's lEndPos of 28 plus 2, and siNumCol has to stay at
            // the column count.
            LINKACC_tab = new stHdrOO4Otbl { szTableName = "LINKACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = LINKACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LINKACC_idx };
        }
    }
}
