/*
 * Supplies the CASEFORM table definition: a CaseType key column followed by four wide columns of
 * type 1, one unique primary index, and the header that ties them together.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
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
            // Each 256-byte column starts two bytes after the previous one ends: 9 to 265, 267 to
            // 523, 525 to 781 and 783 to 1039.
            CASEFORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "TimeOutForm", siType = 1, lPrec = 255, lBegPos = 9, lEndPos = 265, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 3, szName = "TimeOutQuestion", siType = 1, lPrec = 255, lBegPos = 267, lEndPos = 523, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "DOSForm", siType = 1, lPrec = 255, lBegPos = 525, lEndPos = 781, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5, szName = "DOSQuestion", siType = 1, lPrec = 255, lBegPos = 783, lEndPos = 1039, lMaxLen = 256 }
            };

            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is CaseType's lMaxLen of 7 plus 2, matching the same key column in
            // CASETYPE and CASEREQFORM.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CASEFORM",
                siIdxId = 1,
                szName = "CASEFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            CASEFORM_idx = lIdx;

            // lRecSize 1041 is 1039 plus 2. Both lRecSize and lBufSize are literals, so they must
            // be recomputed whenever a column is added or resized.
            CASEFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "CASEFORM",
                siNumCol = (short)CASEFORM_col.Count,
                lRecSize = 1041,
                lBufSize = 1050,
                pColumn = CASEFORM_col,
                siNumIdx = (short)CASEFORM_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CASEFORM_idx
            };
        }
    }
}
