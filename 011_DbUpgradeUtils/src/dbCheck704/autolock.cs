/*
 * Builds an in-memory schema description for a table named AUTOLOCK: 39 column descriptors, one
 * primary index and a table header that ties them together. All the work happens in the
 * constructor, which fills the columns, then the index, then the header. The header comes last
 * because it takes references to the two lists already built. GetTableDefn hands out that header.
 * The header's counts and sizes are literals, so they must be kept in step with the lists by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{ 
    public class AUTOLOCK
    {
        /// <summary>
        /// Column layout: each entry starts two past the previous one's lEndPos, for example Id at
        /// 0..8 and then OfficeCode1 at 10..17. lMaxLen equals lEndPos minus lBegPos, for example
        /// 17 - 10 = 7. Inserting or widening a column means shifting every later position.
        /// </summary>
        public List<stHdrOO4Ocol> AUTOLOCK_col { get; set; }
        /// <summary>
        /// Holds one entry whose siColIdxId values refer to column siColId numbers, not to list
        /// positions.
        /// </summary>
        public List<stHdrOO4Oindex> AUTOLOCK_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex point at the same List objects as the two properties above.
        /// Adding to those lists changes what the header sees, but assigning a new list to a
        /// property afterwards does not.
        /// </summary>
        public stHdrOO4Otbl AUTOLOCK_tab { get; set; }
        /// <summary>
        /// Returns whatever AUTOLOCK_tab holds when it is called, including any value a caller has
        /// assigned through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return AUTOLOCK_tab; }

        public AUTOLOCK()
        {
            // Every siType 96 column has lPrec 6 and lMaxLen 7, and each siType 1 column has
            // lMaxLen one more than lPrec (30 becomes 31, 50 becomes 51). The siType 2 columns all
            // use lMaxLen 8, whatever their lPrec.
            AUTOLOCK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName ="Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName ="OfficeCode1", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName ="OfficeCode2", siType = 96, lPrec = 6, lBegPos = 19, lEndPos = 26, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName ="OfficeCode3", siType = 96, lPrec = 6, lBegPos = 28, lEndPos = 35, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName ="OfficeCode4", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName ="OfficeCode5", siType = 96, lPrec = 6, lBegPos = 46, lEndPos = 53, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName ="PatientStatus", siType = 96, lPrec = 6, lBegPos = 55, lEndPos = 62, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName ="PatientBalance", siType = 2, lPrec = 0, lBegPos = 64, lEndPos = 72, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName ="Patient00", siType = 2, lPrec = 0, lBegPos = 74, lEndPos = 82, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName ="Patient30", siType = 2, lPrec = 0, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName ="Patient60", siType = 2, lPrec = 0, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName ="Patient90", siType = 2, lPrec = 0, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName ="AlertCode1", siType = 96, lPrec = 6, lBegPos = 114, lEndPos = 121, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 14, szName ="AlertCode2", siType = 96, lPrec = 6, lBegPos = 123, lEndPos = 130, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 15, szName ="AlertCode3", siType = 96, lPrec = 6, lBegPos = 132, lEndPos = 139, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 16, szName ="AlertCode4", siType = 96, lPrec = 6, lBegPos = 141, lEndPos = 148, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 17, szName ="AlertCode5", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 18, szName ="Monday", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName ="Tuesday", siType = 2, lPrec = 5, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName ="Wednesday", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName ="Thursday", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName ="Friday", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName ="Saturday", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName ="Sunday", siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName ="ProviderBalance", siType = 2, lPrec = 0, lBegPos = 229, lEndPos = 237, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 26, szName ="PatientStatus2", siType = 96, lPrec = 6, lBegPos = 239, lEndPos = 246, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 27, szName ="PatientStatus3", siType = 96, lPrec = 6, lBegPos = 248, lEndPos = 255, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 28, szName ="PatientStatus4", siType = 96, lPrec = 6, lBegPos = 257, lEndPos = 264, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 29, szName ="PatientStatus5", siType = 96, lPrec = 6, lBegPos = 266, lEndPos = 273, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 30, szName ="Description", siType = 1, lPrec = 30, lBegPos = 275, lEndPos = 306, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 31, szName ="Consent1", siType = 96, lPrec = 6, lBegPos = 308, lEndPos = 315, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 32, szName ="Consent2", siType = 96, lPrec = 6, lBegPos = 317, lEndPos = 324, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 33, szName ="Consent3", siType = 96, lPrec = 6, lBegPos = 326, lEndPos = 333, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 34, szName ="Patient120", siType = 2, lPrec = 0, lBegPos = 335, lEndPos = 343, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 35, szName ="PtStatusFlag", siType = 2, lPrec = 5, lBegPos = 345, lEndPos = 353, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 36, szName ="IncludeTodaysChgs", siType = 2, lPrec = 5, lBegPos = 355, lEndPos = 363, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 37, szName ="Type", siType = 2, lPrec = 5, lBegPos = 365, lEndPos = 373, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 38, szName ="FunctionType", siType = 2, lPrec = 5, lBegPos = 375, lEndPos = 383, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 39, szName ="FunctionName", siType = 1, lPrec = 50, lBegPos = 385, lEndPos = 436, lMaxLen = 51 },
            };

            // A fresh list is created on each construction, so separate AUTOLOCK instances never
            // share index entries.
            AUTOLOCK_idx = new List<stHdrOO4Oindex>();
            // The key has one field, column 1 (Id). lKeyLen 10 equals Id's lPrec, not its lMaxLen
            // of 8.
            AUTOLOCK_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "AUTOLOCK",
                siIdxId = 1,
                szName = "AUTOLOCK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            });

            // siNumCol 39 and siNumIdx 1 match the list lengths, and lRecSize 438 is the last
            // column's lEndPos of 436 plus 2. All three must be updated by hand whenever a column
            // or index is added. siPrimaryIdx is 0, while the only index has siIdxId 1 and sits at
            // position 0 of pIndex.
            AUTOLOCK_tab = new stHdrOO4Otbl
            {
                szTableName = "AUTOLOCK",
                siNumCol = 39,
                lRecSize = 438,
                lBufSize = 602,
                pColumn = AUTOLOCK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AUTOLOCK_idx,
            };
        }
    }
}
