/*
 * Describes the PTSDRUG table with literal values: seventeen column entries laid out as byte spans
 * in one record, two single-column indexes, and a table entry that ties the lists to counts and
 * sizes. The constructor fills the column and index lists first and then points the table entry at
 * them. GetTableDefn returns that table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTSDRUG
    {
        public List<stHdrOO4Ocol> PTSDRUG_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUG_idx { get; set; }
        public stHdrOO4Otbl PTSDRUG_tab { get; set; }

        /// <summary>
        /// This returns whatever PTSDRUG_tab holds now, so a later assignment to that property
        /// changes what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUG_tab;
        }

        /// <summary>
        /// Each column ends at lBegPos plus lMaxLen, and the next column starts two bytes after
        /// that. The Drug column is 11 bytes wide, spanning 20 to 31, so AnesUnit starts at 33
        /// instead of on a multiple of ten. ShortName, 16 bytes wide, ends at 179, which gives
        /// lRecSize 181.
        /// </summary>
        public PTSDRUG()
        {
            // Populate PTSDRUG_col
            PTSDRUG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Order", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "OtherDrug", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Waste", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "WasteAmount", siType = 2, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "WasteDeleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "WasteAudit", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "SDrugHType", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "IsContinued", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "ShortName", siType = 1, lPrec = 15, lBegPos = 163, lEndPos = 179, lMaxLen = 16 }
            };

            // Populate PTSDRUG_idx
            PTSDRUG_idx = new List<stHdrOO4Oindex>();
            // This is a non-unique key on siColId 2, Appointment. Because it is listed before the
            // primary index, the primary index sits at zero-based position 1, which is the value
            // siPrimaryIdx carries.
            PTSDRUG_idx.Add(new stHdrOO4Oindex { szTableName = "PTSDRUG", siIdxId = 1, szName = "PTSDRUG_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key is column 1, PtSDrug, and lKeyLen 10 matches that column's lPrec.
            // siNumCol 17 and siNumIdx 2 are stored separately from the lists, so adding an entry
            // here means updating those counts too.
            PTSDRUG_idx.Add(new stHdrOO4Oindex { szTableName = "PTSDRUG", siIdxId = 2, szName = "PTSDRUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Populate PTSDRUG_tab
            PTSDRUG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDRUG",
                siNumCol = 17,
                lRecSize = 181,
                lBufSize = 270,
                pColumn = PTSDRUG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSDRUG_idx
            };
        }
    }
}
