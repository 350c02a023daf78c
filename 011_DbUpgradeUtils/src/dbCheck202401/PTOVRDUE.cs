/*
 * Builds the PTOVRDUE table description: six columns, two indexes and a table record, all set in
 * the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol> PTOVRDUE_col { get; set; }
        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }
        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVRDUE_tab;
        }
        public PTOVRDUE()
        {
            // Date has siType 12 and lPrec 1 but still takes 8 positions, 42 to 50. Producer and
            // Overdue, both siType 96, take lPrec + 1 positions, which gives 11 and 7.
            PTOVRDUE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 3, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 4, szName = "DaysOverdue", siType = 2, lPrec = 10, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Limit", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
			};
            // Neither index has siPrimary or siUnique set. PTOVRDUE_PRODUCER keys on Producer,
            // which has siType 96 and lPrec 10, and its lKeyLen is 13 rather than the 10 used for
            // the siType 2 Patient key.
            PTOVRDUE_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 1, szName = "PTOVRDUE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
				new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 2, szName = "PTOVRDUE_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } }
			};
            // lRecSize 62 is Limit's lEndPos, 60, plus 2. siNumCol and siNumIdx repeat the list
            // lengths, 6 and 2.
            PTOVRDUE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOVRDUE",
                siNumCol = 6,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = PTOVRDUE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTOVRDUE_idx
            };
        }
    }

}
