/*
 * Holds the LCSTATUS table definition: three columns, a unique primary index on Code, and a header
 * built last from both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Data.OleDb;    // OleDbConnection and Oledbcommand
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Versioning;

namespace DbUpgradeUtils.dbCheck707
{
    public class LCSTATUS
    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; } = null;
        public List<stHdrOO4Oindex> LCSTATUS_idx { get; set; } = null;
        public stHdrOO4Otbl LCSTATUS_tab { get; set; } = null;

        public stHdrOO4Otbl GetTableDefn()
        {
            return LCSTATUS_tab;
        }

        public LCSTATUS()
        {
            // Code and Description are one byte longer than their lPrec (7 and 31), and each one
            // is followed by a two-byte gap.
            LCSTATUS_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol {siColId=1, szName="Code", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                    new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
                    new stHdrOO4Ocol {siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
                };
            LCSTATUS_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "LCSTATUS", siIdxId = 1, szName = "LCSTATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } } };
            // lRecSize 52 is 9 + 33 + 10, each column's lMaxLen plus 2, which equals the last
            // lEndPos 50 plus 2.
            LCSTATUS_tab = new stHdrOO4Otbl { szTableName = "LCSTATUS", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = LCSTATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LCSTATUS_idx };
        }
    }
}
