/*
 * Describes the CLAIMIT table in memory: eight column entries, an index on Patient and a
 * four-column primary index, and a header built from both lists that GetTableDefn returns. The
 * primary key has no single id column of its own; it combines Type, Id, InsNumber and Treatment.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMIT
    {
        /// <summary>
        /// Buffer (type 96) and Buffer2 (type 1) are each 256 bytes, lPrec 255 plus one. They fill
        /// 60 to 316 and 318 to 574 of the record.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
        /// <summary>
        /// CLAIMIT_PRIMARY lists siColId 1 to 4, so siFldsInKey is 4 and lKeyLen is 40. The 5 in
        /// CLAIMIT_PATIENTKEY is the Patient column.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMIT_tab;
        }

        // Constructor to initialize the lists and properties
        public CLAIMIT()
        {
            // Define the list of columns
            CLAIMIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 318, lEndPos = 574, lMaxLen = 256 }
            };

            // Define the list of indices
            CLAIMIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "CLAIMIT", siIdxId = 1, szName = "CLAIMIT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } },
                new stHdrOO4Oindex { szTableName = "CLAIMIT", siIdxId = 2, szName = "CLAIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1, 2, 3, 4 } }
            };

            // siPrimaryIdx 1 is the zero-based position of CLAIMIT_PRIMARY, which comes second in
            // the list. lRecSize 576 is Buffer2's end, 574, plus 2.
            CLAIMIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMIT",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 610,
                pColumn = CLAIMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMIT_idx
            };
        }
    }
}
