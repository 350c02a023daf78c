/*
 * Builds a fixed, in-memory description of the ALLOCATE table in its constructor: ten column
 * descriptors, four index descriptors, and a table header that refers to both lists. Callers
 * construct the class and read the header through GetTableDefn or the properties, and nothing is
 * loaded from elsewhere.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class ALLOCATE
    {
        public List<stHdrOO4Ocol> ALLOCATE_col { get; set; }

        public List<stHdrOO4Oindex> ALLOCATE_idx { get; set; }

        public stHdrOO4Otbl ALLOCATE_tab { get; set; }

        /// <summary>
        /// Returns whatever ALLOCATE_tab currently holds, so reassigning that property changes
        /// later results.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ALLOCATE_tab; }

        public ALLOCATE()
        {
            // Every column is siType 2 with lMaxLen 8 in a ten-byte slot: lBegPos is 10 × (siColId
            // − 1) and lEndPos is lBegPos + 8. lRecSize 100 is the last lEndPos, 98, plus 2.
            ALLOCATE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 6, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 7, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 10, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8}
			};
            List<stHdrOO4Oindex> stIndexes = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, not list positions, and lKeyLen is 10 per key
            // column, so three columns give 30.
            stIndexes.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATE", siIdxId = 1, szName = "ALLOCATE_ALLOCATELINK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } });
            stIndexes.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATE", siIdxId = 2, szName = "ALLOCATE_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            stIndexes.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATE", siIdxId = 3, szName = "ALLOCATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 7, lKeyLen = 70, siColIdxId = new short[] { 1, 2, 3, 4, 5, 6, 7 } });
            stIndexes.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATE", siIdxId = 4, szName = "ALLOCATE_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 4, 5, 6 } });
            ALLOCATE_idx = stIndexes;
            // The header is built last because it takes the two lists just assigned; built
            // earlier, pColumn and pIndex would be null. siPrimaryIdx 2 is the zero-based list
            // position of ALLOCATE_PRIMARY, so reordering the Add calls shifts it.
            ALLOCATE_tab = new stHdrOO4Otbl
            {
                szTableName = "ALLOCATE",
                siNumCol = 10,
                lRecSize = 100,
                lBufSize = 154,
                pColumn = ALLOCATE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = ALLOCATE_idx
            };
        }
    }
}
