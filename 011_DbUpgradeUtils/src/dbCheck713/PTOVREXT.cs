/*
 * Builds the PTOVREXT table metadata: ten column descriptors, a composite index on Patient and
 * Overdue, a primary index on PtOvrExt, and the table descriptor that points at both lists. The
 * constructor creates everything, and GetTableDefn returns that descriptor without further work.
 * Offsets, key lengths and counts are literal values that depend on one another. Changing one
 * column's size therefore means updating every later lBegPos and lEndPos, any key that contains
 * the column, and lRecSize.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTOVREXT
    {
        public List<stHdrOO4Ocol> PTOVREXT_col { get; set; }    //metadata
        public List<stHdrOO4Oindex> PTOVREXT_idx { get; set; }  //metadata
        public stHdrOO4Otbl PTOVREXT_tab { get; set; }          //metadata

        /// <summary>
        /// Returns PTOVREXT_tab exactly as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVREXT_tab;
        }
        public PTOVREXT() {
            // Overdue is 7 bytes at 20–27, so Provider starts at 29 and its 11 bytes end at 40.
            // Date and ExpiryDate are siType 12 columns of 8 bytes. Reason, siType 1 with lPrec
            // 30, takes 31 bytes, from 92 to 123.
            PTOVREXT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1,
                        szName = "PtOvrExt",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 2,
                        szName = "Patient",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 3,
                        szName = "Overdue",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 20,
                        lEndPos = 27,
                        lMaxLen = 7,
                        },
                new stHdrOO4Ocol{ siColId = 4,
                        szName = "Provider",
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 29,
                        lEndPos = 40,
                        lMaxLen = 11,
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
                        szName = "Extend",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 52,
                        lEndPos = 60,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 7,
                        szName = "Period",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 62,
                        lEndPos = 70,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 8,
                        szName = "ExpiryDate",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 72,
                        lEndPos = 80,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 9,
                        szName = "ForAll",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 82,
                        lEndPos = 90,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 10,
                        szName = "Reason",
                        siType = 1,
                        lPrec = 30,
                        lBegPos = 92,
                        lEndPos = 123,
                        lMaxLen = 31,
                        },

		    };
            PTOVREXT_idx = new List<stHdrOO4Oindex>();

            // A two-column key: siColIdxId lists Patient (siColId 2) and then Overdue (siColId 3),
            // and siFldsInKey is 2, the array length. lKeyLen adds each column's lMaxLen plus 2:
            // (8 + 2) + (7 + 2) = 19.
            PTOVREXT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOVREXT",
                siIdxId = 1,
                szName = "PTOVREXT_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 2, 3 }
            });

            // This entry is second in the list, so siPrimaryIdx = 1 below identifies it. Its key
            // is PtOvrExt, which gives 8 + 2 = 10.
            PTOVREXT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOVREXT",
                siIdxId = 2,
                szName = "PTOVREXT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 125 is Reason's lEndPos 123 plus 2.
            PTOVREXT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOVREXT",
                siNumCol = 10,
                lRecSize = 125,
                lBufSize = 166,
                pColumn = PTOVREXT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTOVREXT_idx
            };
        }
    }
}
