/*
 * Describes the QRDAVALSET table as four column entries and a header that refers to them, which
 * GetTableDefn returns. Unlike the other tables here, it builds no index list, so the header
 * records zero indexes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class QRDAVALSET
    {
        public List<stHdrOO4Ocol> QRDAVALSET_col { get; set; }
        public List<stHdrOO4Oindex> QRDAVALSET_idx { get; set; }
        public stHdrOO4Otbl QRDAVALSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return QRDAVALSET_tab;
        }

        public QRDAVALSET()
        {
            // Where lMaxLen is not 8, it is lPrec plus 1. For UID, lPrec is 100, and the column
            // spans 23 to 124, a width of 101.
            QRDAVALSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CQMId", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 2, szName = "DataElement", siType = 2, lPrec = 5, lBegPos = 13, lEndPos = 21, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "UID", siType = 1, lPrec = 100, lBegPos = 23, lEndPos = 124, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 4, szName = "Code", siType = 96, lPrec = 18, lBegPos = 126, lEndPos = 145, lMaxLen = 19 }
            };



            // QRDAVALSET_idx is never assigned, so pIndex receives null. lRecSize 147 is the last
            // lEndPos, 145, plus 2.
            QRDAVALSET_tab = new stHdrOO4Otbl
            {
                szTableName = "QRDAVALSET",
                siNumCol = 4,
                lRecSize = 147,
                lBufSize = 154,
                pColumn = QRDAVALSET_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = QRDAVALSET_idx
            };
        }
    }
}
