/*
 * Builds a fixed description of the DTACCESS table: five siType 2 columns, the first four of which
 * form the key of its single index flagged primary and unique. GetTableDefn returns the resulting
 * table descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706 {
    public class DTACCESS {
        public List<stHdrOO4Ocol> DTACCESS_col { get; set; }
        public List<stHdrOO4Oindex> DTACCESS_idx { get; set; }
        public stHdrOO4Otbl DTACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return DTACCESS_tab;
        }

        public DTACCESS() {
            // Every column has lMaxLen 8 and starts 10 after the previous one. Access, the only
            // column outside the key, therefore spans 40 to 48, and lRecSize is 50.
            DTACCESS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "DTType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "DocTempl", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Access", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            DTACCESS_idx = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values 1 to 4, and lKeyLen 40 is four times (8 + 2).
            DTACCESS_idx.Add(new stHdrOO4Oindex { szTableName = "DTACCESS", siIdxId = 1, szName = "DTACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1, 2, 3, 4 } });

            DTACCESS_tab = new stHdrOO4Otbl { szTableName = "DTACCESS", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = DTACCESS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DTACCESS_idx };
        }
    }


}
