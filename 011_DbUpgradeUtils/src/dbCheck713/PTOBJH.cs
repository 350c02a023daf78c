/*
 * Describes the PTOBJH table layout in memory: eight column descriptors, two index descriptors and
 * a table descriptor built from them. The constructor assembles all of it, and GetTableDefn
 * returns it unchanged. The columns are PTOBJ's seven, with the same types and sizes, plus a
 * leading PtObjH column, so every shared column sits 10 bytes further along than in PTOBJ (Patient
 * at 20 instead of 10).
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTOBJH
    {
        public List<stHdrOO4Ocol> PTOBJH_col { get; set;}    //metadata
        public List<stHdrOO4Oindex> PTOBJH_idx { get; set; }  //metadata
        public stHdrOO4Otbl PTOBJH_tab { get; set; }          //metadata

        /// <summary>
        /// Returns the current PTOBJH_tab value; the descriptor is not rebuilt when the column or
        /// index lists change.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJH_tab;
        }
        public PTOBJH()
        {
            // Offsets chain as lEndPos = lBegPos + lMaxLen, with a two-byte gap before the next
            // column: PtObjH runs 0–8, PtObj 10–18, Patient 20–28, and Description 30 to 30 + 4001
            // = 4031.
            PTOBJH_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1,
                        szName = "PtObjH",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 2,
                        szName = "PtObj",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 3,
                        szName = "Patient",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 4,
                        szName = "Description",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 30,
                        lEndPos = 4031,
                        lMaxLen = 4001,
                        },
                new stHdrOO4Ocol{ siColId = 5,
                        szName = "Status",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 4033,
                        lEndPos = 4040,
                        lMaxLen = 7,
                        },
                new stHdrOO4Ocol{ siColId = 6,
                        szName = "TxPlan",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4042,
                        lEndPos = 4050,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 7,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4052,
                        lEndPos = 4060,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 8,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4062,
                        lEndPos = 4070,
                        lMaxLen = 8,
                        },

		    };
            PTOBJH_idx = new List<stHdrOO4Oindex>();

            // This entry is first in the list, which matches siPrimaryIdx = 0 below. It keys on
            // siColId 1 (PtObjH), whose 8 bytes plus 2 give lKeyLen 10.
            PTOBJH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOBJH",
                siIdxId = 1,
                szName = "PTOBJH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Keys on siColId 2 (PtObj) and is flagged neither primary nor unique, unlike the
            // entry above.
            PTOBJH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOBJH",
                siIdxId = 2,
                szName = "PTOBJH_PTOBJ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // lRecSize 4072 is Audit's lEndPos 4070 plus 2. siNumCol 8 and siNumIdx 2 are set by
            // hand rather than read from the lists, so any change to the lists needs them updated.
            PTOBJH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOBJH",
                siNumCol = 8,
                lRecSize = 4072,
                lBufSize = 4106,
                pColumn = PTOBJH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTOBJH_idx
            };
        }
    }
}
