/*
 * Holds the CASEFORM table definition: a short CaseType column followed by four text columns of
 * lPrec 255, one primary index and the header. The constructor fills the column and index lists
 * before the header so the header can reference them, and GetTableDefn returns it.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CASEFORM
    {
        public List<stHdrOO4Ocol> CASEFORM_col { get; set; }
        public List<stHdrOO4Oindex> CASEFORM_idx { get; set; }
        public stHdrOO4Otbl CASEFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CASEFORM_tab;
        }

        public CASEFORM()
        {
            // Each text column has lPrec 255 and lMaxLen 256 and starts two after the previous one
            // ends: TimeOutForm runs 9 to 265, TimeOutQuestion 267 to 523, and so on to
            // DOSQuestion ending at 1039.
            CASEFORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 2, szName = "TimeOutForm", siType = 1, lPrec = 255L, lBegPos = 9L, lEndPos = 265L, lMaxLen = 256L },
                new stHdrOO4Ocol { siColId = 3, szName = "TimeOutQuestion", siType = 1, lPrec = 255L, lBegPos = 267L, lEndPos = 523L, lMaxLen = 256L },
                new stHdrOO4Ocol { siColId = 4, szName = "DOSForm", siType = 1, lPrec = 255L, lBegPos = 525L, lEndPos = 781L, lMaxLen = 256L },
                new stHdrOO4Ocol { siColId = 5, szName = "DOSQuestion", siType = 1, lPrec = 255L, lBegPos = 783L, lEndPos = 1039L, lMaxLen = 256L }
            };


            var temp = new List<stHdrOO4Oindex>();

            // The index is keyed on CaseType alone; lKeyLen 9 is its lMaxLen 7 plus 2.
            temp.Add(new stHdrOO4Oindex
            {
                szTableName = "CASEFORM",
                siIdxId = 1,
                szName = "CASEFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9L,
                siColIdxId = new short[] { 1 }
            });

            CASEFORM_idx = temp;

            // lRecSize 1041 is the last lEndPos 1039 plus 2. siNumCol 5 must be kept equal to the
            // column count by hand.
            CASEFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "CASEFORM",
                siNumCol = 5,
                lRecSize = 1041L,
                lBufSize = 1050L,
                pColumn = CASEFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASEFORM_idx
            };
        }

    }
}
