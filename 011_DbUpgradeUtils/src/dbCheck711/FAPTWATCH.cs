/*
 * Builds a fixed description of a four-column record named FAPTWATCH when an instance is
 * constructed. The description has each column's id, type code, precision and byte span, two
 * indexes that name columns by id, and a table object that holds both lists. The column and index
 * lists are assigned before the table object because its initializer reads them; built earlier,
 * pColumn and pIndex would be null. GetTableDefn returns that table object.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class FAPTWATCH {
        /// <summary>
        /// Entries are in siColId order starting at 1, and index entries refer to these ids rather
        /// than to list positions.
        /// </summary>
        public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }
        public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }
        public stHdrOO4Otbl FAPTWATCH_tab { get; set; }

        /// <summary>
        /// Returns the object built in the constructor. Its pColumn and pIndex are the same list
        /// objects as the properties, so edits to a list's contents show through both, but
        /// assigning a new list to a property later does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return FAPTWATCH_tab;
        }
        public FAPTWATCH() {
            FAPTWATCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each span follows lEndPos = lBegPos + lMaxLen, and the next column starts
                    // two bytes later: Id runs 0 to 8, so Appointment begins at 10.
                    siColId=    1,
                    szName=     "Id",
                    siType=     2,
                    lPrec=      10,
                    lBegPos=    0,
                    lEndPos=    8,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    2,
                    szName=     "Appointment",
                    siType=     2,
                    lPrec=      10,
                    lBegPos=    10,
                    lEndPos=    18,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    3,
                    szName=     "Instructor",
                    siType=     2,
                    lPrec=      10,
                    lBegPos=    20,
                    lEndPos=    28,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    4,
                    szName=     "Date",
                    siType=     12,
                    lPrec=      1,
                    lBegPos=    30,
                    lEndPos=    38,
                    lMaxLen=    8
                }
            };

            FAPTWATCH_idx = new List<stHdrOO4Oindex>()
            {
                {
                    new stHdrOO4Oindex
                    {
                        szTableName=    "FAPTWATCH",
                        siIdxId=        1,
                        szName=         "FAPTWATCH_PK",
                        siPrimary=      1,
                        siUnique=       1,
                        siFldsInKey=    1,
                        lKeyLen=        10,
                        siColIdxId=     new short[]
                        {
                            1
                        }
                    }
                },
                {
                    new stHdrOO4Oindex
                    {
                        // lKeyLen is the sum of lMaxLen + 2 over the key columns: Instructor (8 +
                        // 2) plus Date (8 + 2) gives 20, and the primary key's 8-byte Id alone
                        // gives 10.
                        szTableName=    "FAPTWATCH",
                        siIdxId=        2,
                        szName=         "FAPTWATCH_USER",
                        siPrimary=      0,
                        siUnique=       0,
                        siFldsInKey=    2,
                        lKeyLen=        20,
                        siColIdxId=     new short[]
                        {
                            3, 4
                        }
                    }
                }
            };

            // lRecSize 40 is the last lEndPos (Date, 38) plus 2. siPrimaryIdx 0 is the zero-based
            // list position of FAPTWATCH_PK, the only entry with siPrimary set.
            FAPTWATCH_tab = new stHdrOO4Otbl() {
                szTableName =   "FAPTWATCH",
                siNumCol =      4,
                lRecSize =      40,
                lBufSize =      58,
                pColumn =       FAPTWATCH_col,
                siNumIdx =      2,
                siPrimaryIdx =  0,
                pIndex =        FAPTWATCH_idx
            };
        }
    }
}
