/*
 * Describes one table entirely in code. Each column gets an id, a name, a type code, a precision
 * and a slot in a fixed-width record, and one unique primary index covers Id. A header ties both
 * lists together with counts and sizes. The constructor builds the columns first, then the
 * indexes, then the header, because the header takes the two finished lists. GetTableDefn hands
 * out that header.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Has no logic beyond its constructor, so every instance carries the same fixed description.
    /// </summary>
    public class ONLINE_REQUEST
    {
        /// <summary>
        /// Column list in siColId order. The header's pColumn is given this list during
        /// construction, so assigning a new list here afterwards leaves the header with the one it
        /// was given.
        /// </summary>
        public List<stHdrOO4Ocol> ONLINE_REQUEST_col { get; set; }
        /// <summary>
        /// Each index entry names its columns by siColId in siColIdxId, so the primary key {1}
        /// refers to Id.
        /// </summary>
        public List<stHdrOO4Oindex> ONLINE_REQUEST_idx { get; set; }
        /// <summary>
        /// The header's siNumCol of 18 and siNumIdx of 1 are literals, not counts taken from the
        /// lists, so they must change along with the lists. siPrimaryIdx is 0, which matches the
        /// primary index's position in the index list, while its own siIdxId is 1.
        /// </summary>
        public stHdrOO4Otbl ONLINE_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns whatever ONLINE_REQUEST_tab holds at the time, which the constructor sets;
        /// nothing is looked up or rebuilt here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQUEST_tab;
        }

        /// <summary>
        /// The literals keep a layout rule. Each lBegPos is the previous lEndPos plus 2, lEndPos
        /// minus lBegPos equals lMaxLen, and lRecSize is the last lEndPos plus 2: Patient ends at
        /// 4417, so lRecSize is 4419. Inserting or widening a column means shifting every later
        /// position and lRecSize by hand.
        /// </summary>
        public ONLINE_REQUEST()
        {
            // Type-1 columns take an lMaxLen one above lPrec (Note: 4000 gives 4001, spanning 317
            // to 4318), and type-96 ones do too (Status: 6 gives 7). Types 2 and 12 take 8
            // whatever their precision.
            ONLINE_REQUEST_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "Id",      siType =   2, lPrec =  10, lBegPos =     0, lEndPos =     8, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "CreateDateTime",      siType =  12, lPrec =   1, lBegPos =    10, lEndPos =    18, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  3, szName = "Type",      siType =   2, lPrec =   5, lBegPos =    20, lEndPos =    28, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  4, szName = "Status",      siType =  96, lPrec =   6, lBegPos =    30, lEndPos =    37, lMaxLen =    7 }
                ,new stHdrOO4Ocol {siColId =  5, szName = "PatientReqId",      siType =   2, lPrec =  10, lBegPos =    39, lEndPos =    47, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  6, szName = "RequestDateTime",      siType =  12, lPrec =   1, lBegPos =    49, lEndPos =    57, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  7, szName = "Reason",      siType =   1, lPrec = 255, lBegPos =    59, lEndPos =   315, lMaxLen =  256 }
                ,new stHdrOO4Ocol {siColId =  8, szName = "Note",      siType =   1, lPrec = 4000, lBegPos =   317, lEndPos =  4318, lMaxLen = 4001 }
                ,new stHdrOO4Ocol {siColId =  9, szName = "PreferMonday",      siType =   2, lPrec =   5, lBegPos =  4320, lEndPos =  4328, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 10, szName = "PreferTuesday",      siType =   2, lPrec =   5, lBegPos =  4330, lEndPos =  4338, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 11, szName = "PreferWednesday",      siType =   2, lPrec =   5, lBegPos =  4340, lEndPos =  4348, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 12, szName = "PreferThursday",      siType =   2, lPrec =   5, lBegPos =  4350, lEndPos =  4358, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 13, szName = "PreferFriday",      siType =   2, lPrec =   5, lBegPos =  4360, lEndPos =  4368, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 14, szName = "PreferSaturday",      siType =   2, lPrec =   5, lBegPos =  4370, lEndPos =  4378, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 15, szName = "PreferSunday",      siType =   2, lPrec =   5, lBegPos =  4380, lEndPos =  4388, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 16, szName = "AssignedUser",      siType =   2, lPrec =  10, lBegPos =  4390, lEndPos =  4398, lMaxLen =   8 }
                ,new stHdrOO4Ocol {siColId = 17, szName = "AssignedUGroup",      siType =  96, lPrec =   6, lBegPos =  4400, lEndPos =  4407, lMaxLen =   7 }
                ,new stHdrOO4Ocol {siColId = 18, szName = "Patient",      siType =   2, lPrec =  10, lBegPos =  4409, lEndPos =  4417, lMaxLen =   8 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST", siIdxId = 1, szName = "ONLINE_REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} } );
            // END LSTIDXCOLS
            ONLINE_REQUEST_idx = lstIdx;

            // TBL
            ONLINE_REQUEST_tab = new stHdrOO4Otbl { szTableName = "ONLINE_REQUEST", siNumCol = 18, lRecSize = 4419, lBufSize = 4498, pColumn = ONLINE_REQUEST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_REQUEST_idx };
            // END TBL
        }
    }
}
