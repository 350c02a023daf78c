/*
 * Builds a fixed in-memory definition of the PTEMPHIS table when an instance is constructed. The
 * definition has 15 column descriptors, two index descriptors, and a table descriptor that ties
 * both lists together with the record and buffer sizes. Nothing is read from a database here:
 * callers create the object and fetch the assembled descriptor through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PTEMPHIS {
        public List<stHdrOO4Ocol> PTEMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPHIS_idx { get; set; }
        public stHdrOO4Otbl PTEMPHIS_tab { get; set; }
        /// <summary>
        /// Returns whatever PTEMPHIS_tab holds at the time of the call. After the constructor that
        /// is the descriptor built below, unless a caller has since replaced it through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTEMPHIS_tab;
        }
        public PTEMPHIS() {
            // Columns are packed back to back. lEndPos equals lBegPos plus lMaxLen, and the next
            // column starts two bytes after lEndPos, so Area runs from 50 to 55 and Tel starts at
            // 57. Every type 2 column here takes 8 bytes whatever its lPrec, while types 96 and 1
            // take lPrec plus one.
            PTEMPHIS_col = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() { siColId = 1, szName = "PtEmpHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 4, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 5, szName = "Primary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 6, szName = "Area", siType = 96, lPrec = 4, lBegPos = 50, lEndPos = 55, lMaxLen = 5 },
      new stHdrOO4Ocol() { siColId = 7, szName = "Tel", siType = 96, lPrec = 8, lBegPos = 57, lEndPos = 66, lMaxLen = 9 },
      new stHdrOO4Ocol() { siColId = 8, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 68, lEndPos = 75, lMaxLen = 7 },
      new stHdrOO4Ocol() { siColId = 9, szName = "Occupation", siType = 96, lPrec = 30, lBegPos = 77, lEndPos = 108, lMaxLen = 31 },
      new stHdrOO4Ocol() { siColId = 10, szName = "Date", siType = 12, lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 11, szName = "Time", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 13, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 15, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
};
            List<stHdrOO4Oindex> lPTEMPHIS_idx = new List<stHdrOO4Oindex>();

            // lKeyLen is the sum of each key column's slot width, which is lMaxLen plus two. One
            // type 2 column gives 10, and the two-column key on Patient and Employer below gives
            // 20.
            lPTEMPHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTEMPHIS", siIdxId = 1, szName = "PTEMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            lPTEMPHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTEMPHIS", siIdxId = 2, szName = "PTEMPHIS_PTEMPLOYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 3, 4 } });

            PTEMPHIS_idx = lPTEMPHIS_idx;
            // lRecSize is the last column's lEndPos plus two (168 + 2 = 170). siPrimaryIdx is the
            // zero-based position in the index list of the entry flagged siPrimary, which is 0
            // here.
            PTEMPHIS_tab = new stHdrOO4Otbl {
                szTableName = "PTEMPHIS",
                siNumCol = 15,
                lRecSize = 170,
                lBufSize = 234,
                pColumn = PTEMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEMPHIS_idx
            };
        }
    }
}
