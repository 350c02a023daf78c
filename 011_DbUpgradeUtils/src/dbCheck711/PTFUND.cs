/*
 * Builds the fixed definition of the PTFUND table: ten column descriptors, three indexes, and the
 * table descriptor that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PTFUND {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }
        public stHdrOO4Otbl PTFUND_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return PTFUND_tab;
        }
        public PTFUND() {
            // Slots are lMaxLen plus two bytes wide even when lMaxLen is odd. Insurance (lPrec 6,
            // lMaxLen 7) therefore spans 20 to 27, Type begins at 29, and every later column
            // starts on an odd offset. Amount has lPrec 0 yet still takes 8 bytes, like every
            // other type 2 column here.
            PTFUND_col = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() { siColId = 1, szName = "PtFund", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 3, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
      new stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 6, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 7, szName = "TrxOrigRecNo", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 8, szName = "Comment", siType = 1, lPrec = 200, lBegPos = 69, lEndPos = 270, lMaxLen = 201 },
      new stHdrOO4Ocol() { siColId = 9, szName = "Method", siType = 2, lPrec = 5, lBegPos = 272, lEndPos = 280, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 282, lEndPos = 290, lMaxLen = 8 },
};
            List<stHdrOO4Oindex> lPTFUND_idx = new List<stHdrOO4Oindex>();

            lPTFUND_idx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 1, szName = "PTFUND_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2 } });

            lPTFUND_idx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 2, szName = "PTFUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            // TrxOrigRecNo is siColId 7, a type 2 column, so this non-unique key is 10 bytes long.
            lPTFUND_idx.Add(new stHdrOO4Oindex { szTableName = "PTFUND", siIdxId = 3, szName = "PTFUND_TRXORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 7 } });

            PTFUND_idx = lPTFUND_idx;
            // lRecSize 292 is Audit's lEndPos of 290 plus two, and the 203-byte slot for Comment
            // accounts for most of it. siPrimaryIdx 1 is the zero-based list position of
            // PTFUND_PRIMARY (siIdxId 2).
            PTFUND_tab = new stHdrOO4Otbl {
                szTableName = "PTFUND",
                siNumCol = 10,
                lRecSize = 292,
                lBufSize = 330,
                pColumn = PTFUND_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTFUND_idx
            };
        }
    }
}
