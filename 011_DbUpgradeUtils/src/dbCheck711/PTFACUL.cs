/*
 * Builds the fixed definition of the PTFACUL table: seven column descriptors, two indexes, and the
 * table descriptor that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PTFACUL {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public stHdrOO4Otbl PTFACUL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return PTFACUL_tab;
        }
        public PTFACUL() {
            // Each column slot is lMaxLen plus two bytes wide. Discipline is a type 96 column with
            // lPrec 15, so its lMaxLen is 16 and it spans 30 to 46.
            PTFACUL_col = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() { siColId = 1, szName = "PtFacul", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 3, szName = "Faculty", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 4, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 30, lEndPos = 46, lMaxLen = 16 },
      new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
      new stHdrOO4Ocol() { siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
};
            List<stHdrOO4Oindex> lPTFACUL_idx = new List<stHdrOO4Oindex>();

            // The key covers Patient, Faculty and Discipline, and lKeyLen adds up their slot
            // widths: 10 + 10 + 18 = 38. The index is non-unique, so the same three values may
            // occur in more than one record.
            lPTFACUL_idx.Add(new stHdrOO4Oindex { szTableName = "PTFACUL", siIdxId = 1, szName = "PTFACUL_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 38, siColIdxId = new Int16[] { 2, 3, 4 } });

            lPTFACUL_idx.Add(new stHdrOO4Oindex { szTableName = "PTFACUL", siIdxId = 2, szName = "PTFACUL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            PTFACUL_idx = lPTFACUL_idx;
            // The primary index is second in the list, so siPrimaryIdx is 1, its zero-based
            // position. lRecSize 78 is IsPrimary's lEndPos of 76 plus two.
            PTFACUL_tab = new stHdrOO4Otbl {
                szTableName = "PTFACUL",
                siNumCol = 7,
                lRecSize = 78,
                lBufSize = 106,
                pColumn = PTFACUL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTFACUL_idx
            };
        }
    }
}
