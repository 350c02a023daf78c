/*
 * Builds, in its constructor, a description of the ONLINE_REQUEST table: eighteen column entries,
 * one unique primary index on Id, and a table header that holds both lists. The column and index
 * lists are filled before the header, because the header's pColumn and pIndex take whatever those
 * properties hold at that moment. Callers get the header through GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class ONLINE_REQUEST
    {
        public List<stHdrOO4Ocol> ONLINE_REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQUEST_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQUEST_tab { get; set; }
        /// <summary>
        /// Returns ONLINE_REQUEST_tab. The constructor always sets it, so it stays non-null unless
        /// a caller replaces it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQUEST_tab;
        }
        public ONLINE_REQUEST()
        {
            // Columns are laid out in sequence. Each lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two positions later. For example, Reason runs from 59 to 315 (59 +
            // 256), and Note starts at 317. Widening or inserting a column means shifting every
            // later lBegPos and lEndPos, and lRecSize too.
            ONLINE_REQUEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "CreateDateTime", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Status", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 5, szName = "PatientReqId", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "Reason", siType = 1, lPrec = 255, lBegPos = 59, lEndPos = 315, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 317, lEndPos = 4318, lMaxLen = 4001 },
                new stHdrOO4Ocol {siColId = 9, szName = "PreferMonday", siType = 2, lPrec = 5, lBegPos = 4320, lEndPos = 4328, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "PreferTuesday", siType = 2, lPrec = 5, lBegPos = 4330, lEndPos = 4338, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 11, szName = "PreferWednesday", siType = 2, lPrec = 5, lBegPos = 4340, lEndPos = 4348, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 12, szName = "PreferThursday", siType = 2, lPrec = 5, lBegPos = 4350, lEndPos = 4358, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 13, szName = "PreferFriday", siType = 2, lPrec = 5, lBegPos = 4360, lEndPos = 4368, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 14, szName = "PreferSaturday", siType = 2, lPrec = 5, lBegPos = 4370, lEndPos = 4378, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 15, szName = "PreferSunday", siType = 2, lPrec = 5, lBegPos = 4380, lEndPos = 4388, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 16, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 4390, lEndPos = 4398, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 17, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 4400, lEndPos = 4407, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 18, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 4409, lEndPos = 4417, lMaxLen = 8 }
            };
            // lKeyLen is the key column's lMaxLen plus two: Id has lMaxLen 8, giving 10.
            // siColIdxId holds siColId values, so 1 names Id.
            ONLINE_REQUEST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST", siIdxId = 1, szName = "ONLINE_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} }
            };
            // siNumCol and siNumIdx repeat the list counts (18 and 1) and must change with them.
            // lRecSize is the last lEndPos plus two (4417 + 2 = 4419). siPrimaryIdx 0 matches the
            // list position of the primary index, whose siIdxId is 1.
            ONLINE_REQUEST_tab = new stHdrOO4Otbl
            {
                szTableName = "ONLINE_REQUEST",
                siNumCol = 18,
                lRecSize = 4419,
                lBufSize = 4498,
                pColumn = ONLINE_REQUEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQUEST_idx
            };
        }
    }
}
