/*
 * Defines a four-column table whose primary key combines its first three columns. It assembles the
 * columns, then the index, then the table definition returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck708
{
    public class TJNOTES
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TJNOTES_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TJNOTES_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TJNOTES_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TJNOTES_tab;
        }
        public TJNOTES()
        {
            // Three eight-byte columns with two-byte gaps come before Notes, so Notes begins at 30
            // and, with lMaxLen 49, ends at 79.
            TJNOTES_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "Sequence", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "Notes", siType = 1, lPrec = 48, lBegPos = 30, lEndPos = 79, lMaxLen = 49}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tmpIdx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId lists siColId values 1, 2 and 3, so uniqueness holds only for the
            // combination of the three. lKeyLen 30 is three times (8+2).
            tmpIdx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TJNOTES", siIdxId = 1, szName = "TJNOTES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new Int16[] { 1, 2, 3 } });
            TJNOTES_idx = tmpIdx;
            // lRecSize 81 is Notes' lEndPos of 79 plus two, and siNumCol 4 matches the column
            // list.
            TJNOTES_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "TJNOTES", siNumCol = 4, lRecSize = 81, lBufSize = 94, pColumn = TJNOTES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJNOTES_idx };
        }

    }
}
