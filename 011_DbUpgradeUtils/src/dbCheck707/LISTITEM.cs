/*
 * Defines the LISTITEM table in memory: six columns, a unique three-column primary key, and a
 * header built from those lists after they exist. GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;    // OleDbConnection and Oledbcommand
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Versioning;

namespace DbUpgradeUtils.dbCheck707
{
    public class LISTITEM
    {
        public List<stHdrOO4Ocol> LISTITEM_col { get; set; } = null;
        public List<stHdrOO4Oindex> LISTITEM_idx { get; set; } = null;
        public stHdrOO4Otbl LISTITEM_tab { get; set; } = null;

        public stHdrOO4Otbl GetTableDefn()
        {
            return LISTITEM_tab;
        }

        public LISTITEM()
        {
            LISTITEM_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol {siColId=1, szName="ListCode", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                    new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51},
                    new stHdrOO4Ocol {siColId=3, szName="Order", siType=2, lPrec=10, lBegPos=62, lEndPos=70, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=5, szName="ASAScore", siType=2, lPrec=5, lBegPos=82, lEndPos=90, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=6, szName="RefCode", siType=1, lPrec=10, lBegPos=92, lEndPos=103, lMaxLen=11},
                };
            // The key order comes from siColIdxId (ListCode, then Type, then Description), not
            // from column order. lKeyLen 72 adds lMaxLen plus 2 for each key column: 9 + 10 + 53.
            LISTITEM_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "LISTITEM", siIdxId = 1, szName = "LISTITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 72, siColIdxId = new short[] { 1, 4, 2 } } };
            // lRecSize 105 is RefCode's lEndPos of 103 plus 2, and siNumCol must match the six
            // columns.
            LISTITEM_tab = new stHdrOO4Otbl { szTableName = "LISTITEM", siNumCol = 6, lRecSize = 105, lBufSize = 130, pColumn = LISTITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LISTITEM_idx };
        }
    }
}
