/*
 * Builds the PTPERCO table metadata in the constructor: six column descriptors, three index
 * descriptors and a table descriptor that references the two lists. GetTableDefn returns that
 * descriptor, and nothing is computed after construction. One index has two key columns, listed in
 * a different order from the columns themselves.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTPERCO
    {
        public List<stHdrOO4Ocol> PTPERCO_col { get; set; }    //metadata
        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }  //metadata
        public stHdrOO4Otbl PTPERCO_tab { get; set; }          //metadata
        /// <summary>
        /// Returns the current PTPERCO_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERCO_tab;
        }
        public PTPERCO() {
            // Only PerCond is siType 96, taking lPrec 6 + 1 = 7 bytes from 20 to 27. That moves
            // Patient to 29 and takes every later column off the 10-byte stride that the 8-byte
            // columns before it follow.
            PTPERCO_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1,
                        szName = "PtPerCo",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 2,
                        szName = "PtPerio",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 3,
                        szName = "PerCond",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 20,
                        lEndPos = 27,
                        lMaxLen = 7,
                        },
                new stHdrOO4Ocol{ siColId = 4,
                        szName = "Patient",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 29,
                        lEndPos = 37,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 5,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 39,
                        lEndPos = 47,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 6,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 49,
                        lEndPos = 57,
                        lMaxLen = 8,
                        },

		    };
            PTPERCO_idx = new List<stHdrOO4Oindex>();

            // The array lists Patient (siColId 4) ahead of PerCond (siColId 3), the reverse of
            // their column order. lKeyLen is (8 + 2) + (7 + 2) = 19.
            PTPERCO_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPERCO",
                siIdxId = 1,
                szName = "PTPERCO_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 4, 3 }
            });

            // This entry is at list position 1, which matches siPrimaryIdx = 1 in the table
            // descriptor.
            PTPERCO_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPERCO",
                siIdxId = 2,
                szName = "PTPERCO_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Keys on PtPerio (siColId 2), an 8-byte column, which gives lKeyLen 8 + 2 = 10.
            PTPERCO_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPERCO",
                siIdxId = 3,
                szName = "PTPERCO_PTPERIO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // lRecSize 59 is Audit's lEndPos 57 plus 2, and siNumIdx 3 counts the three entries
            // added above.
            PTPERCO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERCO",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = PTPERCO_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPERCO_idx
            };
        }
    }
}
