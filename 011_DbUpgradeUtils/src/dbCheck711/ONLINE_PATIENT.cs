/*
 * Builds the definition of the ONLINE_PATIENT table from thirteen column descriptors and a
 * single-column primary index. Property initializers create both lists, and the constructor wraps
 * them in one stHdrOO4Otbl that GetTableDefn returns. C# runs the initializers before the
 * constructor body, so pColumn and pIndex receive filled lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class ONLINE_PATIENT
    {
        /// <summary>
        /// Columns with siType 1 take lMaxLen = lPrec + 1, so Email goes from 100 to 101. Columns
        /// with siType 2 or 12 take 8 whatever their lPrec. Offsets chain with a two-byte gap:
        /// Email spans 206 to 307, so Patient starts at 309.
        /// </summary>
        public List<stHdrOO4Ocol> ONLINE_PATIENT_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "LastName", siType = 1, lPrec = 25, lBegPos = 10, lEndPos = 36, lMaxLen = 26 },
            new stHdrOO4Ocol { siColId = 3, szName = "FirstName", siType = 1, lPrec = 30, lBegPos = 38, lEndPos = 69, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 4, szName = "MiddleName", siType = 1, lPrec = 15, lBegPos = 71, lEndPos = 87, lMaxLen = 16 },
            new stHdrOO4Ocol { siColId = 5, szName = "Title", siType = 1, lPrec = 15, lBegPos = 89, lEndPos = 105, lMaxLen = 16 },
            new stHdrOO4Ocol { siColId = 6, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 107, lEndPos = 115, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Sex", siType = 2, lPrec = 5, lBegPos = 117, lEndPos = 125, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "MobilePhone", siType = 1, lPrec = 20, lBegPos = 127, lEndPos = 148, lMaxLen = 21 },
            new stHdrOO4Ocol { siColId = 9, szName = "HomePhone", siType = 1, lPrec = 20, lBegPos = 150, lEndPos = 171, lMaxLen = 21 },
            new stHdrOO4Ocol { siColId = 10, szName = "OfficePhone", siType = 1, lPrec = 20, lBegPos = 173, lEndPos = 194, lMaxLen = 21 },
            new stHdrOO4Ocol { siColId = 11, szName = "BestContactNo", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 12, szName = "Email", siType = 1, lPrec = 100, lBegPos = 206, lEndPos = 307, lMaxLen = 101 },
            new stHdrOO4Ocol { siColId = 13, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 309, lEndPos = 317, lMaxLen = 8 }
        };

        /// <summary>
        /// siColIdxId lists siColId values, so { 1 } keys on Id. lKeyLen 10 is Id's lMaxLen 8 plus
        /// two.
        /// </summary>
        public List<stHdrOO4Oindex> ONLINE_PATIENT_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "ONLINE_PATIENT", siIdxId = 1, szName = "ONLINE_PATIENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };

        public stHdrOO4Otbl ONLINE_PATIENT_tab { get; set; }

        public ONLINE_PATIENT()
        {
            // lRecSize 319 is the last column's lEndPos 317 plus two, and siNumCol must match the
            // thirteen list entries. Adding or widening a column means updating both values.
            ONLINE_PATIENT_tab = new stHdrOO4Otbl
            {
                szTableName = "ONLINE_PATIENT", siNumCol = 13, lRecSize = 319, lBufSize = 354, pColumn = ONLINE_PATIENT_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_PATIENT_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => ONLINE_PATIENT_tab;
    }
}
