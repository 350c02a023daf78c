/*
 * Describes the CLAIMITH table in memory. Its ten column entries repeat CLAIMIT's columns, with
 * the same types and precisions, behind two leading columns, ClaimItH and ClaimH. It also holds
 * three index entries and a header built from both lists that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMITH
    {
        /// <summary>
        /// Because two columns come before the shared ones, every later range is shifted 20 bytes
        /// against CLAIMIT: Patient sits at 60 to 68 here and 40 to 48 there. The shared columns'
        /// siColId values are also two higher.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
        /// <summary>
        /// The four-column TYPEIDINSNUMBER key uses siColId 3 to 6, the same Type, Id, InsNumber
        /// and Treatment that form CLAIMIT's primary key. Here it is neither primary nor unique,
        /// and the primary key is the single ClaimItH column.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMITH_tab;
        }

        // Constructor to initialize the lists and properties
        public CLAIMITH()
        {
            // Define the list of columns
            CLAIMITH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimItH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 80, lEndPos = 336, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 10, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 338, lEndPos = 594, lMaxLen = 256 }
            };

            // Define the list of indices
            CLAIMITH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "CLAIMITH", siIdxId = 1, szName = "CLAIMITH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } },
                new stHdrOO4Oindex { szTableName = "CLAIMITH", siIdxId = 2, szName = "CLAIMITH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "CLAIMITH", siIdxId = 3, szName = "CLAIMITH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 3, 4, 5, 6 } }
            };

            // siPrimaryIdx 1 is the zero-based list position of CLAIMITH_PRIMARY. lRecSize 596 is
            // 594 plus 2, which is exactly 20 more than CLAIMIT's 576.
            CLAIMITH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMITH",
                siNumCol = 10,
                lRecSize = 596,
                lBufSize = 642,
                pColumn = CLAIMITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CLAIMITH_idx
            };
        }
    }
}
