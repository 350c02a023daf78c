/*
 * Builds the PTPOLH table definition, with nineteen columns, three indexes and a table record that
 * references both lists; all are set up in the constructor and returned through GetTableDefn.
 * Columns 3 through 19 repeat the seventeen PTPOL columns with the same names, types, precisions
 * and lengths. Each one sits 20 bytes later, because PtPolH and HistoryType take the first two
 * slots.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;
    using dci = DbUpgradeUtils.dbCheckShared;

    public class PTPOLH
    {
        public List<dci.stHdrOO4Ocol> PTPOLH_col { get; set; }
        public List<dci.stHdrOO4Oindex> PTPOLH_idx { get; set; }
        public dci.stHdrOO4Otbl PTPOLH_tab { get; set; }

        public dci.stHdrOO4Otbl GetTableDefn()
        {
            return PTPOLH_tab;
        }

        public PTPOLH()
        {
            // Offsets chain: each lBegPos is the previous lEndPos plus 2, and each lEndPos is
            // lBegPos plus lMaxLen. For example, Policy runs from 60 to 60+21=81, and LimitBalance
            // starts at 83. Adding or widening a column in the middle shifts every later offset
            // and lRecSize.
            this.PTPOLH_col = new List<dci.stHdrOO4Ocol>
            {
                 new dci.stHdrOO4Ocol{ siColId= 1 ,szName= "PtPolH" ,siType= 2 ,lPrec= 10 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
                   new dci.stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 3, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 4, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 5, szName = "Family", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 7, szName = "Policy", siType = 1, lPrec = 20, lBegPos = 60, lEndPos = 81, lMaxLen = 21 },
                   new dci.stHdrOO4Ocol { siColId = 8, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 9, szName = "DeductBalance", siType = 2, lPrec = 0, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 10, szName = "ResetDate", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 11, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 12, szName = "YEResetDate", siType = 12, lPrec = 1, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 13, szName = "MEResetDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 15, szName = "Date", siType = 12, lPrec = 1, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 16, szName = "Time", siType = 2, lPrec = 10, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 17, szName = "User", siType = 2, lPrec = 10, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 18, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 19, szName = "SharedEntryId", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 }
           };

            var PTPOLH_idxs = new List<dci.stHdrOO4Oindex>();
            // siColIdxId takes siColId values, not list positions, so {3} keys on PolicyId, which
            // is the third entry and sits at list index 2.
            PTPOLH_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPOLH", siIdxId = 1, szName = "PTPOLH_POLICYID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            PTPOLH_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPOLH", siIdxId = 2, szName = "PTPOLH_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // The primary index is added third, so its siIdxId is 3 and its zero-based position is
            // 2.
            PTPOLH_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPOLH", siIdxId = 3, szName = "PTPOLH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            this.PTPOLH_idx = PTPOLH_idxs;

            // siPrimaryIdx 2 matches the list position of PTPOLH_PRIMARY, and lRecSize 203 is the
            // last lEndPos (201) plus 2. The counts are cast from the lists as they are at this
            // moment, so columns or indexes added later are not counted.
            PTPOLH_tab = new dci.stHdrOO4Otbl { szTableName = "PTPOLH", siNumCol = (short)(PTPOLH_col.Count), lRecSize = 203, lBufSize = 306, pColumn = PTPOLH_col, siNumIdx = (short)(PTPOLH_idxs.Count), siPrimaryIdx = 2, pIndex = PTPOLH_idx };
        }
    }
}
