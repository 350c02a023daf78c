/*
 * Builds the schema of the PTNEEHIS table: the PTNEED column sequence with a PtNeeHis column in
 * front, plus two indexes with the unique primary second (siPrimaryIdx 1). The extra leading
 * 10-byte slot pushes each shared column 10 bytes later, for example NeedCode from 20 to 30 and
 * NeedSts from 172 to 182. The lists are built before the table object that refers to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Represents the structural information for the PTNEEHIS table.
    /// </summary>
    public class PTNEEHIS
    {
        /// <summary>
        /// Slots are a fixed 8 bytes for siType 2 and 12 and lPrec + 1 bytes for siType 96 and 1,
        /// each followed by a 2-byte gap. For example, Note runs from 79 to 79 + 101 = 180, and
        /// NeedSts starts at 182.
        /// </summary>
        public List<stHdrOO4Ocol> PTNEEHIS_col { get; set; }
        /// <summary>
        /// Patient is siColId 3 here, not 2 as in PTNEED, so key column numbers cannot be copied
        /// between the two tables.
        /// </summary>
        public List<stHdrOO4Oindex> PTNEEHIS_idx { get; set; }
        /// <summary>
        /// lRecSize 191 is NeedSts's end, 189, plus 2, which is ten more than PTNEED's 181;
        /// siNumCol 10 must track the column count.
        /// </summary>
        public stHdrOO4Otbl PTNEEHIS_tab { get; set; }

        /// <summary>
        /// Returns the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current PTNEEHIS_tab, which the public setter can replace.
            return PTNEEHIS_tab;
        }

        /// <summary>
        /// Default constructor to initialize the table schema.
        /// </summary>
        public PTNEEHIS()
        {
            // Define columns
            PTNEEHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtNeeHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 100, lBegPos = 79, lEndPos = 180, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 10, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 182, lEndPos = 189, lMaxLen = 7 }
            };

            // Define indices
            PTNEEHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // A non-unique index on Patient; the primary index on PtNeeHis follows at list
                    // position 1, which siPrimaryIdx names.
                    szTableName = "PTNEEHIS",
                    siIdxId = 1,
                    szName = "PTNEEHIS_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTNEEHIS",
                    siIdxId = 2,
                    szName = "PTNEEHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Define table metadata
            PTNEEHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTNEEHIS",
                siNumCol = 10,
                lRecSize = 191,
                lBufSize = 230,
                pColumn = PTNEEHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTNEEHIS_idx
            };
        }
    }
}
