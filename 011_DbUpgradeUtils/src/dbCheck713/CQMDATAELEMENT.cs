/*
 * Describes the CQMDATAELEMENT table: three siType 1 columns, one two-column index and the table
 * record that refers to both lists, all built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CQMDATAELEMENT
    {
        public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }
        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }
        public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMDATAELEMENT_tab;
        }
        public CQMDATAELEMENT()
        {
            // Each column's lMaxLen is lPrec plus one, and each starts two past the previous
            // lEndPos: UIDDescription, with lPrec 4000, runs from 116 to 4117 with lMaxLen 4001.
            CQMDATAELEMENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CQMId", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
new stHdrOO4Ocol { siColId = 2, szName = "UID", siType = 1, lPrec = 100, lBegPos = 13, lEndPos = 114, lMaxLen = 101 },
new stHdrOO4Ocol { siColId = 3, szName = "UIDDescription", siType = 1, lPrec = 4000, lBegPos = 116, lEndPos = 4117, lMaxLen = 4001 },
            };
            CQMDATAELEMENT_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex { szTableName = "CQMDATAELEMENT", siIdxId = 1, szName = "CQMDATAELEMENT_PK", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 116, siColIdxId = new short []{1,2}},

            };
            // lRecSize 4119 is UIDDescription's end, 4117, plus 2, so that one 4000-wide column
            // makes up nearly all of the record.
            CQMDATAELEMENT_tab = new stHdrOO4Otbl
            {
                szTableName = "CQMDATAELEMENT",
                siNumCol = 3,
                lRecSize = 4119,
                lBufSize = 4122,
                pColumn = CQMDATAELEMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMDATAELEMENT_idx
            };
        }
    }
}
