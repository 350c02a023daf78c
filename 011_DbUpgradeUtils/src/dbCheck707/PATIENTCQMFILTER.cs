/*
 * Describes the PATIENTCQMFILTER table as nine column layouts and a header with no indexes; the
 * constructor builds the column list and then the header that shares it, and GetTableDefn returns
 * that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PATIENTCQMFILTER
    {
        public List<stHdrOO4Ocol> PATIENTCQMFILTER_col { get; set; }
        public List<stHdrOO4Oindex> PATIENTCQMFILTER_idx { get; set; }
        public stHdrOO4Otbl PATIENTCQMFILTER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => this.PATIENTCQMFILTER_tab;

        public PATIENTCQMFILTER()
        {
            // Offsets follow the two-byte gap rule (Producer ends at 11, TestType starts at 13);
            // type 1 and 96 columns take lPrec plus 1 bytes, while type 2 columns take 8 bytes
            // even where lPrec is 0.
            this.PATIENTCQMFILTER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Producer", siType = 1, lPrec = 10L, lBegPos = 0L, lEndPos = 11L, lMaxLen = 11L },
                new stHdrOO4Ocol() { siColId = 2, szName = "TestType", siType = 96, lPrec = 4L, lBegPos = 13L, lEndPos = 18L, lMaxLen = 5L },
                new stHdrOO4Ocol() { siColId = 3, szName = "CQMId", siType = 2, lPrec = 0L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 4, szName = "Origin", siType = 96, lPrec = 6L, lBegPos = 30L, lEndPos = 37L, lMaxLen = 7L },
                new stHdrOO4Ocol() { siColId = 5, szName = "Last", siType = 1, lPrec = 25L, lBegPos = 39L, lEndPos = 65L, lMaxLen = 26L },
                new stHdrOO4Ocol() { siColId = 6, szName = "First", siType = 1, lPrec = 30L, lBegPos = 67L, lEndPos = 98L, lMaxLen = 31L },
                new stHdrOO4Ocol() { siColId = 7, szName = "Birth", siType = 12, lPrec = 1L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 8, szName = "NB", siType = 2, lPrec = 0L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 9, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L }
            };
            // With siNumIdx 0 and pIndex null, siPrimaryIdx 0 names no index, so siNumIdx is what
            // shows the table has none; lRecSize 130 is the last lEndPos 128 plus 2.
            this.PATIENTCQMFILTER_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATIENTCQMFILTER",
                siNumCol = 9,
                lRecSize = 130L,
                lBufSize = 154L,
                pColumn = this.PATIENTCQMFILTER_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = (List<stHdrOO4Oindex>)null
            };
        }
    }
}
