/*
 * Sets out the PINVIADJ table as fixed data: six type-2 columns of 8 bytes each in a 60-byte
 * record, one unique primary index over three of them, and the table entry that GetTableDefn
 * returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706 {
    public class PINVIADJ {
        public List<dbCheckShared.stHdrOO4Ocol> PINVIADJ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PINVIADJ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PINVIADJ_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PINVIADJ_tab; }

        public PINVIADJ() {
            PINVIADJ_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName = "TrtId",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName = "TrtTreatment",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName = "AdjId",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 4,szName = "AdjTreatment",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 5,szName = "Amount",siType = 2,lPrec = 0,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 6,szName = "IsInvoiced",siType = 2,lPrec = 5,lBegPos = 50,lEndPos = 58,lMaxLen = 8}
            };
            // The primary key spans siColId 1, 2 and 3 in that order, and siFldsInKey 3 must match
            // the array length. lKeyLen 30 is (8 + 2) for each of the three columns.
            PINVIADJ_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PINVIADJ",siIdxId = 1,szName = "PINVIADJ_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] {1,2,3}}
            };
            // lRecSize 60 follows from IsInvoiced ending at 58 plus 2. Each column starts 10 bytes
            // after the one before it.
            PINVIADJ_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PINVIADJ",siNumCol = 6, lRecSize = 60, lBufSize = 90, pColumn = PINVIADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PINVIADJ_idx };
        }
    }
}
