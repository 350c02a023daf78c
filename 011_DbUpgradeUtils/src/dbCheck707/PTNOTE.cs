/*
 * Describes the PTNOTE table as hard-coded data: nine columns, including one 4001-byte text
 * column, two single-column indexes, and a header that links them. The constructor fills the lists
 * first and then the header that references them; GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTNOTE
    {
        #region "properties"

        public List<stHdrOO4Ocol> PTNOTE_col { get; set; } 
        public List<stHdrOO4Oindex> PTNOTE_idx { get; set; } 
        public stHdrOO4Otbl PTNOTE_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. Reassigning PTNOTE_col or PTNOTE_idx later
        /// leaves the header's lists unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTE_tab;
        }

        #endregion

        #region "Constructor"

        public PTNOTE()
        {

            // Text is by far the widest column: lMaxLen 4001, from 59 to 4060. Deleted and
            // IsClaimNote therefore start at 4062 and 4072, so changing Text's size means moving
            // both of them and lRecSize as well.
            PTNOTE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 59, lEndPos = 4060, lMaxLen = 4001 },
            new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 }
            };

            // The Patient index on siColId 2 comes first and the unique primary index on siColId 1
            // second. Both keys are 10 long: one 8-byte column plus 2.
            PTNOTE_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "PTNOTE", siIdxId = 1, szName = "PTNOTE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
            new stHdrOO4Oindex { szTableName = "PTNOTE", siIdxId = 2, szName = "PTNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
            };

            // lRecSize 4082 is IsClaimNote's lEndPos, 4080, plus 2. lBufSize is typed in rather
            // than computed from the columns. siPrimaryIdx 1 selects the second index entry.
            PTNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTNOTE",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4122,
                pColumn = PTNOTE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTNOTE_idx
            };

        }

        #endregion

    }
}
