/*
 * Builds the fixed description of the SREPORT table: seven columns, a unique primary index on
 * SReport and a non-unique index on ReportFile, joined by a header returned from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SREPORT
    {
        /// <summary>
        /// CONTENT, with siType 113 and lPrec 1, spans 569 to 1053 for 484 bytes. Like the others
        /// it is spaced two bytes from its neighbours, so Inactive ends at 1063 and the header's
        /// lRecSize is 1063 + 2 = 1065.
        /// </summary>
        public List<stHdrOO4Ocol> SREPORT_col { get; set; }
        public List<stHdrOO4Oindex> SREPORT_idx { get; set; }
        public stHdrOO4Otbl SREPORT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (SREPORT_tab); }

        public SREPORT()
        {
            // Columns
            SREPORT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "SReport", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ReportFile", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "ReportName", siType = 1, lPrec = 255, lBegPos = 43, lEndPos = 299, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "ReportLoc", siType = 1, lPrec = 255, lBegPos = 301, lEndPos = 557, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5, szName = "Country", siType = 2, lPrec = 5, lBegPos = 559, lEndPos = 567, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 569, lEndPos = 1053, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1055, lEndPos = 1063, lMaxLen = 8 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is SReport's lMaxLen 8 plus 2. As the first list entry, this is the index
            // that siPrimaryIdx 0 names.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SREPORT", siIdxId = 1, szName = "SREPORT_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // siUnique 0 allows repeated ReportFile values. lKeyLen 33 is ReportFile's lMaxLen 31
            // plus 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SREPORT", siIdxId = 2, szName = "SREPORT_REPORTFILE",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33,
                siColIdxId = new short[] { 2 }
            });

            // The header's siNumIdx 2 must match this list's count, because both are literals.
            SREPORT_idx = idx;

            // Table definition
            SREPORT_tab = new stHdrOO4Otbl
            {
                szTableName = "SREPORT",
                siNumCol = 7,
                lRecSize = 1065,
                lBufSize = 1082,
                pColumn = SREPORT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SREPORT_idx
            };
        }
    }
}
