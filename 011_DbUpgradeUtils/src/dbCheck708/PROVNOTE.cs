/*
 * Describes the PROVNOTE table as plain data: a column list, an index list and a table record that
 * points at both. The constructor fills the two lists first and then builds the table record from
 * them. GetTableDefn hands that record to callers. The counts and positions are fixed literals
 * that must be kept in step with each other by hand.
 */
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck708
{
    //PROVNOTE definition
    public class PROVNOTE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROVNOTE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROVNOTE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROVNOTE_tab { get; set; }

        /// <summary>
        /// Returns whatever PROVNOTE_tab holds when called, so assigning that public property later
        /// changes what callers get.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROVNOTE_tab;
        }

        public PROVNOTE()
        {
            PROVNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts
                    // two past that end. ProvNote runs from 0 to 8, so Provider begins at 10 and
                    // ends at 10 + 11 = 21.
                    siColId = 1, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Note", siType = 1, lPrec = 255, lBegPos = 23, lEndPos = 279, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 281, lEndPos = 289, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 301, lEndPos = 309, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 321, lEndPos = 329, lMaxLen = 8
                },
            };

            // lKeyLen 10 is the key column's lMaxLen of 8 plus the two-position gap. siColIdxId
            // holds siColId values, so 1 means ProvNote.
            PROVNOTE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "PROVNOTE", siIdxId = 1, szName = "PROVNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // Built after both lists so that pColumn and pIndex receive them instead of null.
            // lRecSize 331 is the last lEndPos, 329, plus 2. siNumCol and siNumIdx repeat the list
            // counts (8 and 1) and are not computed from them.
            PROVNOTE_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "PROVNOTE",
                siNumCol = 8,
                lRecSize = 331,
                lBufSize = 362,
                pColumn = PROVNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROVNOTE_idx
            };

        }
    }
}
