/*
 * Builds the PLANHIS table layout as data: 23 column descriptors, 2 index descriptors, and a table
 * descriptor linking both lists with their counts, record size and primary-index position.
 * GetTableDefn returns that descriptor. Unlike the 8-position numeric columns, the Comment column
 * is 101 positions wide, so every column after it falls off the 10-position grid.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// IMP:change namespace as per table

namespace DbUpgradeUtils.dbCheck709
{
    public class PLANHIS
    {
        public List<stHdrOO4Ocol> PLANHIS_col { get; set; }
        public List<stHdrOO4Oindex> PLANHIS_idx { get; set; }
        public stHdrOO4Otbl PLANHIS_tab { get; set; }

        //IMP: change table name as per new schema release. It should off table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current PLANHIS_tab, which the public setter may have replaced since
            // construction.
            return PLANHIS_tab;
        }

        /// <summary>
        /// Each column slot is lMaxLen plus 2. Columns 1 to 14 start every 10 positions, up to
        /// FinalDate at 130. Comment then spans 140 to 241 with lMaxLen 101, which is its lPrec 100
        /// plus 1, so Status starts at 243 instead of 250.
        /// </summary>
        public PLANHIS()
        {
            //IMP: copy column, index & table definition from hdr file, do color coding for understandibility
            PLANHIS_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PlanHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 2, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 4, szName = "Family", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 6, szName = "Total", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 7, szName = "InitialFee", siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 8, szName = "InitialDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 9, szName = "Period", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 10, szName = "RegularStart", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 11, szName = "RegularFee", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 12, szName = "RegularCount", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 13, szName = "FinalFee", siType = 2, lPrec = 0, lBegPos = 120, lEndPos = 128, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 14, szName = "FinalDate", siType = 12, lPrec = 1, lBegPos = 130, lEndPos = 138, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 15, szName = "Comment", siType = 96, lPrec = 100, lBegPos = 140, lEndPos = 241, lMaxLen = 101, },
            new stHdrOO4Ocol { siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 243, lEndPos = 251, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 17, szName = "ClosingBalance", siType = 2, lPrec = 0, lBegPos = 253, lEndPos = 261, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 18, szName = "RespId", siType = 2, lPrec = 10, lBegPos = 263, lEndPos = 271, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 19, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 273, lEndPos = 281, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 20, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 283, lEndPos = 291, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 21, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 293, lEndPos = 301, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 22, szName = "VisitLimit", siType = 2, lPrec = 5, lBegPos = 303, lEndPos = 311, lMaxLen = 8, },
            new stHdrOO4Ocol { siColId = 23, szName = "RegularSch", siType = 2, lPrec = 5, lBegPos = 313, lEndPos = 321, lMaxLen = 8, },
            };

            // PLANHIS_PLANID keys only on siColId 2, PlanId, and is marked non-unique. The primary
            // index keys on siColId 1, PlanHis. Both single-column keys have lKeyLen 10.
            PLANHIS_idx = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = "PLANHIS", siIdxId = 1, szName = "PLANHIS_PLANID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }, },
            new stHdrOO4Oindex { szTableName = "PLANHIS", siIdxId = 2, szName = "PLANHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }, },};
            // This is built last so that pColumn and pIndex receive the lists just assigned.
            // lRecSize 323 is the last lEndPos 321 plus 2, and siNumCol 23 and siNumIdx 2 match
            // the list lengths. siPrimaryIdx 1 points at PLANHIS_PRIMARY by zero-based position,
            // not by its siIdxId 2.
            PLANHIS_tab = new stHdrOO4Otbl { szTableName = "PLANHIS", siNumCol = 23, lRecSize = 323, lBufSize = 450, pColumn = PLANHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PLANHIS_idx, };
        }
    }
    }
