/*
 * Builds an in-memory description of the PLANHIS table: 23 column records, two index records and a
 * table record that ties them together. The constructor fills all three properties. GetTableDefn
 * then hands back the table record, whose pColumn and pIndex are given the same List objects held
 * by the column and index properties.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PLANHIS
    {
        /// <summary>
        /// Columns are listed by siColId from 1 to 23. Each lEndPos is lBegPos plus lMaxLen, and
        /// each next lBegPos is the previous lEndPos plus 2, so every column sits in a fixed slot
        /// of the record.
        /// </summary>
        public List<stHdrOO4Ocol> PLANHIS_col { get; set; }
        public List<stHdrOO4Oindex> PLANHIS_idx { get; set; }
        public stHdrOO4Otbl PLANHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever PLANHIS_tab holds now; because the property has a public setter, a
        /// caller that reassigned it gets that value, not the one built below.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PLANHIS_tab;
        }

        public PLANHIS()
        {
            // Offsets worked through: PlanHis spans 0 to 8 (lMaxLen 8), so PlanId begins at 10.
            // Comment, the only siType 96 column, has lPrec 100 and lMaxLen 101 and spans 140 to
            // 241, which moves Status to 243.
            PLANHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PlanHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Family", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Total", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "InitialFee", siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "InitialDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Period", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "RegularStart", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "RegularFee", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "RegularCount", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "FinalFee", siType = 2, lPrec = 0, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "FinalDate", siType = 12, lPrec = 1, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Comment", siType = 96, lPrec = 100, lBegPos = 140, lEndPos = 241, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 243, lEndPos = 251, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "ClosingBalance", siType = 2, lPrec = 0, lBegPos = 253, lEndPos = 261, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "RespId", siType = 2, lPrec = 10, lBegPos = 263, lEndPos = 271, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 273, lEndPos = 281, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 283, lEndPos = 291, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 293, lEndPos = 301, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "VisitLimit", siType = 2, lPrec = 5, lBegPos = 303, lEndPos = 311, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "RegularSch", siType = 2, lPrec = 5, lBegPos = 313, lEndPos = 321, lMaxLen = 8 },
            };

            PLANHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                { 
                    // PLANHIS_PLANID is neither primary nor unique, so several rows may share a
                    // PlanId. Its lKeyLen of 10 is PlanId's lMaxLen of 8 plus the gap of 2 before
                    // the next column.
                    szTableName = "PLANHIS", siIdxId = 1, szName = "PLANHIS_PLANID", siPrimary = 0, siUnique = 0, 
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } 
                },
                new stHdrOO4Oindex 
                { 
                    szTableName = "PLANHIS", siIdxId = 2, szName = "PLANHIS_PRIMARY", siPrimary = 1, siUnique = 1, 
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } 
                },
            };

            // lRecSize 323 is the last lEndPos (321) plus 2. siPrimaryIdx 1 is the zero-based list
            // position of PLANHIS_PRIMARY, whose siIdxId is 2. siNumCol and siNumIdx repeat the
            // list counts by hand.
            PLANHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PLANHIS",
                siNumCol = 23,
                lRecSize = 323,
                lBufSize = 450,
                pColumn = PLANHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PLANHIS_idx
            };
        }
    }
}
