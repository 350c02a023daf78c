/*
 * Holds a hard-coded definition of the PLACEOS table. The constructor builds four CHAR column
 * descriptors, one unique primary index on the first column, and a table header that carries both
 * lists. GetTableDefn returns that header. Nothing here is read from a database; every value is a
 * literal.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PLACEOS {
        public List<stHdrOO4Ocol> PLACEOS_col { get; set; }
        public List<stHdrOO4Oindex> PLACEOS_idx { get; set; }
        public stHdrOO4Otbl PLACEOS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return PLACEOS_tab;
        }

        /// <summary>
        /// Columns, then indexes, then the header must be built in this order, because the header
        /// reads PLACEOS_col and PLACEOS_idx when it is created and would otherwise get null.
        /// </summary>
        public PLACEOS() {
            PLACEOS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Each field starts at the previous lEndPos plus 2, and lEndPos is lBegPos
                    // plus lMaxLen, which here is lPrec plus 1: Code runs from 0 to 7 and
                    // Description starts at 9.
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
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "HIPAACode",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 2,
                    lBegPos = 42,
                    lEndPos = 45,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "InstitutionCode",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 2,
                    lBegPos = 47,
                    lEndPos = 50,
                    lMaxLen = 3
                }
            };
            ;

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen of 7 plus 2, the same spacing the column layout uses
            // between fields.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLACEOS",
                siIdxId = 1,
                szName = "PLACEOS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, }
            });
            ;
            PLACEOS_idx = tblIdx;

            // lRecSize 52 is the last lEndPos, 50, plus 2. siPrimaryIdx 0 is the zero-based list
            // position of the one index, not its siIdxId of 1.
            PLACEOS_tab = new stHdrOO4Otbl {
                szTableName = "PLACEOS",
                siNumCol = 4,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = PLACEOS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACEOS_idx
            };
        }
    }
}
