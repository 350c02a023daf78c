/*
 * Describes the PTOVRDUE table: six column descriptors, two index descriptors and the table
 * descriptor linking them. All of it is fixed when the constructor runs and returned as-is by
 * GetTableDefn. The Date column uses siType 12, which is sized like the 8-byte siType 2 columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol> PTOVRDUE_col { get; set; }    //metadata
        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }  //metadata
        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }          //metadata

        /// <summary>
        /// Returns PTOVRDUE_tab; replacing that property replaces what every later caller gets.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVRDUE_tab;
        }
        public PTOVRDUE() {
            // Producer and Overdue are siType 96 columns of lPrec + 1 bytes (11 and 7). Each
            // lEndPos is lBegPos + lMaxLen; for example, Producer ends at 10 + 11 = 21, and the
            // next column starts 2 bytes later at 23.
            PTOVRDUE_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1,
                        szName = "Patient",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 2,
                        szName = "Producer",
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 21,
                        lMaxLen = 11,
                        },
                new stHdrOO4Ocol{ siColId = 3,
                        szName = "Overdue",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 23,
                        lEndPos = 30,
                        lMaxLen = 7,
                        },
                new stHdrOO4Ocol{ siColId = 4,
                        szName = "DaysOverdue",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 32,
                        lEndPos = 40,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 5,
                        szName = "Date",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 42,
                        lEndPos = 50,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 6,
                        szName = "Limit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 52,
                        lEndPos = 60,
                        lMaxLen = 8,
                        },

		    };
            PTOVRDUE_idx = new List<stHdrOO4Oindex>();

            // Patient is 8 bytes, and adding 2 gives lKeyLen 10.
            PTOVRDUE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOVRDUE",
                siIdxId = 1,
                szName = "PTOVRDUE_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Producer's 11 bytes plus 2 give lKeyLen 13, so widening Producer also requires
            // changing this key length.
            PTOVRDUE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOVRDUE",
                siIdxId = 2,
                szName = "PTOVRDUE_PRODUCER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 2 }
            });
            // lRecSize 62 is Limit's lEndPos 60 plus 2, and siNumCol 6 and siNumIdx 2 restate the
            // sizes of the two lists built above.
            PTOVRDUE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOVRDUE",
                siNumCol = 6,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = PTOVRDUE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTOVRDUE_idx
            };
        }
    }
}
