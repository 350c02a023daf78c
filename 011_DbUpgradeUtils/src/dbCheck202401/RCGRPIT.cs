/*
 * Describes the RCGRPIT table: two columns, RcGroup and RecallType, and one primary index. They
 * are held in a header built by the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class RCGRPIT
    {
        public List<stHdrOO4Ocol> RCGRPIT_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }
        };

        /// <summary>
        /// The key is siColId 2, RecallType, not the first column, so the unique primary key covers
        /// RecallType alone.
        /// </summary>
        public List<stHdrOO4Oindex> RCGRPIT_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "RCGRPIT", siIdxId = 1, szName = "RCGRPIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 2 } }
        };

        public stHdrOO4Otbl RCGRPIT_tab { get; set; }

        public RCGRPIT()
        {
            // lRecSize 19 is RecallType's lEndPos of 17 plus 2. RecallType begins at 10 with lPrec
            // 6 and lMaxLen 7.
            RCGRPIT_tab = new stHdrOO4Otbl
            {
                szTableName = "RCGRPIT",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 22,
                pColumn = RCGRPIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGRPIT_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGRPIT_tab;
        }
    }
}
