/*
 * Describes LABHIS as literal data set up in its constructor: nine columns, two indexes and a
 * header that references both lists, exposed through GetTableDefn. As in LABCOSTS, the primary
 * index sits second in the list, which is why siPrimaryIdx is 1.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class LABHIS
    {
        public List<stHdrOO4Ocol> LABHIS_col { get; set; }
        public List<stHdrOO4Oindex> LABHIS_idx { get; set; }
        public stHdrOO4Otbl LABHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABHIS_tab;
        }

        public LABHIS()
        {
            // Provider is the only column here whose lMaxLen is lPrec + 1. It takes 11 positions
            // (10 to 21), which shifts LabOrder to 23. Every other column spans exactly 8.
            LABHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LabHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Item", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsIn", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "DateIn", siType = 12, lPrec = 1, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "TimeIn", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
            };
            // The LABORDER key covers siColId 3 and 4, which are LabOrder and Item. Read as
            // zero-based list positions, 3 and 4 would instead be Item and IsIn. lKeyLen 20 is 2 ×
            // (8 + 2).
            LABHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "LABHIS", siIdxId = 1, szName = "LABHIS_LABORDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 4 } },
                new stHdrOO4Oindex { szTableName = "LABHIS", siIdxId = 2, szName = "LABHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 93 is TimeIn's lEndPos (91) plus 2. siPrimaryIdx 1 selects LABHIS_PRIMARY.
            LABHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABHIS",
                siNumCol = 9,
                lRecSize = 93,
                lBufSize = 138,
                pColumn = LABHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABHIS_idx
            };
        }
    }
}
