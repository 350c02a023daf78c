/*
 * Defines the PLREASON table as literal metadata: six columns mixing CHAR, VCHAR and NUMERIC
 * fields, a single unique primary index on Code, and a header built from both in the constructor
 * and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class PLREASON {
        public List<stHdrOO4Ocol> PLREASON_col { get; set; }
        public List<stHdrOO4Oindex> PLREASON_idx { get; set; }
        public stHdrOO4Otbl PLREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return PLREASON_tab;
        }

        /// <summary>
        /// The header is built last because it reads PLREASON_col and PLREASON_idx at creation;
        /// built earlier, it would hold null lists.
        /// </summary>
        public PLREASON() {
            PLREASON_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Widths follow the field type. The CHAR and VCHAR columns take lPrec plus 1
                    // (Code 7, Description 31, AdjustDB and AdjustCR 7 each), and the NUMERIC ones
                    // take 8. Each next lBegPos is the previous lEndPos plus 2, so AdjustType sits
                    // at 42 to 50 and Inactive at 70 to 78.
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
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "AdjustType",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "AdjustDB",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 6,
                    lBegPos = 52,
                    lEndPos = 59,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "AdjustCR",
                    siType = OO4O_COLUMN_TYPE.CHAR,
                    lPrec = 6,
                    lBegPos = 61,
                    lEndPos = 68,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "Inactive",
                    siType = OO4O_COLUMN_TYPE.NUMERIC,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                }
            };
            ;

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 covers Code's 7 positions plus 2, and siColIdxId 1 is Code's siColId.
            tblIdx.Add(new stHdrOO4Oindex {
                szTableName = "PLREASON",
                siIdxId = 1,
                szName = "PLREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, }
            });
            ;
            PLREASON_idx = tblIdx;

            // lRecSize 80 is Inactive's lEndPos of 78 plus 2. siPrimaryIdx 0 is the list position
            // of the single index, and siNumCol 6 and siNumIdx 1 repeat the list counts.
            PLREASON_tab = new stHdrOO4Otbl {
                szTableName = "PLREASON",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = PLREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLREASON_idx
            };
        }
    }
}
