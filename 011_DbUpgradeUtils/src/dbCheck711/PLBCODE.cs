/*
 * Defines the two-column PLBCODE table as literal metadata, with one unique primary index on Code.
 * The constructor builds the columns, the index and the header in that order, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PLBCODE {
        public List<stHdrOO4Ocol> PLBCODE_col { get; set; }
        public List<stHdrOO4Oindex> PLBCODE_idx { get; set; }
        public stHdrOO4Otbl PLBCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return PLBCODE_tab;
        }

        public PLBCODE() {
            PLBCODE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Code, a CHAR of lPrec 6, spans 0 to 7. Description is a VCHAR but is laid
                    // out the same way: lPrec 30 gives lMaxLen 31, from 9 to 40.
                    siColId = 1,
                    szName = "Code",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Description",
                    siType = OO4O_COLUMN_TYPE.VCHAR,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }
            };
            ;

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLBCODE",
                siIdxId = 1,
                szName = "PLBCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, }
            });
            ;
            PLBCODE_idx = tblIdx;

            // lRecSize 42 is Description's lEndPos of 40 plus 2, and the primary key's lKeyLen of
            // 9 is Code's 7 plus 2. siPrimaryIdx 0 is the only list position.
            PLBCODE_tab = new stHdrOO4Otbl {
                szTableName = "PLBCODE",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = PLBCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLBCODE_idx
            };
        }
    }
}
