/*
 * Builds the fixed definition of the APEXPERT table, the widest here: twenty-four columns, one
 * primary index over two columns, and a header that refers to both lists. The column list is built
 * first and the index list is stored in its property next. The header is built last from those two
 * properties, and GetTableDefn returns it. Editing a column means keeping its offsets, the
 * header's record size and the column count in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class APEXPERT
    {
        /// <summary>
        /// Column list in siColId order; the constructor passes it to the header as pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> APEXPERT_col { get; set; }
        public List<stHdrOO4Oindex> APEXPERT_idx { get; set; }
        public stHdrOO4Otbl APEXPERT_tab { get; set; }

        /// <summary>
        /// Returns the header the constructor built, or whatever has since been set through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APEXPERT_tab;
        }

        public APEXPERT()
        {
            // Offsets chain through all 24 columns: each lBegPos is the previous lEndPos plus 2,
            // and each lEndPos is lBegPos plus lMaxLen. For example, Provider ends at 30 + 11 =
            // 41, and ApptCode begins at 43 and ends at 43 + 16 = 59.
            APEXPERT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ExpertId", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "ApptNum", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10L, lBegPos = 30L, lEndPos = 41L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 5, szName = "ApptCode", siType = 96, lPrec = 15L, lBegPos = 43L, lEndPos = 59L, lMaxLen = 16L },
                new stHdrOO4Ocol { siColId = 6, szName = "Length", siType = 2, lPrec = 10L, lBegPos = 61L, lEndPos = 69L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Discipline", siType = 96, lPrec = 6L, lBegPos = 71L, lEndPos = 78L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 8, szName = "Clinic", siType = 2, lPrec = 10L, lBegPos = 80L, lEndPos = 88L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Chair", siType = 2, lPrec = 10L, lBegPos = 90L, lEndPos = 98L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "Book", siType = 2, lPrec = 10L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "Instructor", siType = 2, lPrec = 10L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "Specialist", siType = 2, lPrec = 5L, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "PGroup", siType = 96, lPrec = 6L, lBegPos = 130L, lEndPos = 137L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 14, szName = "Time0", siType = 2, lPrec = 10L, lBegPos = 139L, lEndPos = 147L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 15, szName = "Time1", siType = 2, lPrec = 10L, lBegPos = 149L, lEndPos = 157L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 16, szName = "Time2", siType = 2, lPrec = 10L, lBegPos = 159L, lEndPos = 167L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 17, szName = "Time3", siType = 2, lPrec = 10L, lBegPos = 169L, lEndPos = 177L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 18, szName = "Time4", siType = 2, lPrec = 10L, lBegPos = 179L, lEndPos = 187L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 19, szName = "Time5", siType = 2, lPrec = 10L, lBegPos = 189L, lEndPos = 197L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 20, szName = "ClinGrp", siType = 2, lPrec = 10L, lBegPos = 199L, lEndPos = 207L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 21, szName = "Appointment", siType = 2, lPrec = 10L, lBegPos = 209L, lEndPos = 217L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 22, szName = "Assistant", siType = 96, lPrec = 10L, lBegPos = 219L, lEndPos = 230L, lMaxLen = 11L },
                new stHdrOO4Ocol { siColId = 23, szName = "SecondaryMCBFlag", siType = 2, lPrec = 5L, lBegPos = 232L, lEndPos = 240L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 24, szName = "PrimaryExclusive", siType = 2, lPrec = 5L, lBegPos = 242L, lEndPos = 250L, lMaxLen = 8L }
            };
            // The single index is at position 0.
            List<stHdrOO4Oindex> orooIndexesList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOO4Oindex = new stHdrOO4Oindex();
            hdrOO4Oindex.szTableName = "APEXPERT";
            hdrOO4Oindex.siIdxId = 1;
            hdrOO4Oindex.szName = "APEXPERT_PRIMARY";
            hdrOO4Oindex.siPrimary = 1;
            hdrOO4Oindex.siUnique = 1;
            // The primary key spans ExpertId and ApptNum, siColId 1 and 2, in that order; lKeyLen
            // 20 is 8 plus 2 for each of them.
            hdrOO4Oindex.siFldsInKey = 2;
            hdrOO4Oindex.lKeyLen = 20L;
            hdrOO4Oindex.siColIdxId = new short[2] { 1, 2 };
            orooIndexesList.Add(hdrOO4Oindex);
            // The property must be set here because the header initializer below reads it for
            // pIndex.
            this.APEXPERT_idx = orooIndexesList;
            // lRecSize 252 is the last column's lEndPos 250 plus 2. siNumCol 24 matches the column
            // list, and siPrimaryIdx 0 is the position of the only index.
            this.APEXPERT_tab = new stHdrOO4Otbl()
            {
                szTableName = "APEXPERT",
                siNumCol = 24,
                lRecSize = 252L,
                lBufSize = 362L,
                pColumn = this.APEXPERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.APEXPERT_idx
            };
        }
    }
}
