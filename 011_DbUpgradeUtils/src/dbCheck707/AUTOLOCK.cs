/*
 * Describes the layout of a table named AUTOLOCK as plain data: 39 column descriptors, one primary
 * index and a table header that ties them together. The constructor fills all three; columns and
 * index are built first, and the header then points at those same lists. GetTableDefn hands out
 * that header, so a caller sees the column and index lists through its pColumn and pIndex members.
 * Nothing here reads or writes a database; the values are fixed literals.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each instance builds its own lists and header, so two instances share no state.
    /// </summary>
    public class AUTOLOCK
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 39. Each entry's lEndPos is lBegPos plus
        /// lMaxLen, and the next column starts two past that end, e.g. Id spans 0 to 8 and
        /// OfficeCode1 starts at 10.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> AUTOLOCK_col { get; set; }
        /// <summary>
        /// Holds the single primary-key index; its column numbers refer to siColId values in
        /// AUTOLOCK_col.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> AUTOLOCK_idx { get; set; }
        /// <summary>
        /// Header whose pColumn and pIndex are the two lists above. Assigning a new list to
        /// AUTOLOCK_col or AUTOLOCK_idx later does not update this header.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl AUTOLOCK_tab { get; set; }

        /// <summary>
        /// Returns the current AUTOLOCK_tab reference itself. Because the setter is public,
        /// replacing AUTOLOCK_tab changes what this returns, and changing the lists inside it
        /// changes them for every holder.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return AUTOLOCK_tab;
        }

        public AUTOLOCK()
        {
            // For siType 96 and 1 entries, lMaxLen is lPrec plus one (6 gives 7, 30 gives 31, 50
            // gives 51). Every siType 2 entry has lMaxLen 8 whatever its lPrec. Adding or
            // reordering a column means shifting every later lBegPos and lEndPos and the header's
            // siNumCol and lRecSize.
            AUTOLOCK_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId= 1, szName= "Id", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 2, szName= "OfficeCode1", siType= 96, lPrec= 6, lBegPos= 10, lEndPos= 17, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 3, szName= "OfficeCode2", siType= 96, lPrec= 6, lBegPos= 19, lEndPos= 26, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 4, szName= "OfficeCode3", siType= 96, lPrec= 6, lBegPos= 28, lEndPos= 35, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 5, szName= "OfficeCode4", siType= 96, lPrec= 6, lBegPos= 37, lEndPos= 44, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 6, szName= "OfficeCode5", siType= 96, lPrec= 6, lBegPos= 46, lEndPos= 53, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 7, szName= "PatientStatus", siType= 96, lPrec= 6, lBegPos= 55, lEndPos= 62, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 8, szName= "PatientBalance", siType= 2, lPrec= 0, lBegPos= 64, lEndPos= 72, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 9, szName= "Patient00", siType= 2, lPrec= 0, lBegPos= 74, lEndPos= 82, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 10, szName= "Patient30", siType= 2, lPrec= 0, lBegPos= 84, lEndPos= 92, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 11, szName= "Patient60", siType= 2, lPrec= 0, lBegPos= 94, lEndPos= 102, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 12, szName= "Patient90", siType= 2, lPrec= 0, lBegPos= 104, lEndPos= 112, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 13, szName= "AlertCode1", siType= 96, lPrec= 6, lBegPos= 114, lEndPos= 121, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 14, szName= "AlertCode2", siType= 96, lPrec= 6, lBegPos= 123, lEndPos= 130, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 15, szName= "AlertCode3", siType= 96, lPrec= 6, lBegPos= 132, lEndPos= 139, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 16, szName= "AlertCode4", siType= 96, lPrec= 6, lBegPos= 141, lEndPos= 148, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 17, szName= "AlertCode5", siType= 96, lPrec= 6, lBegPos= 150, lEndPos= 157, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 18, szName= "Monday", siType= 2, lPrec= 5, lBegPos= 159, lEndPos= 167, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 19, szName= "Tuesday", siType= 2, lPrec= 5, lBegPos= 169, lEndPos= 177, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 20, szName= "Wednesday", siType= 2, lPrec= 5, lBegPos= 179, lEndPos= 187, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 21, szName= "Thursday", siType= 2, lPrec= 5, lBegPos= 189, lEndPos= 197, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 22, szName= "Friday", siType= 2, lPrec= 5, lBegPos= 199, lEndPos= 207, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 23, szName= "Saturday", siType= 2, lPrec= 5, lBegPos= 209, lEndPos= 217, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 24, szName= "Sunday", siType= 2, lPrec= 5, lBegPos= 219, lEndPos= 227, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 25, szName= "ProviderBalance", siType= 2, lPrec= 0, lBegPos= 229, lEndPos= 237, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 26, szName= "PatientStatus2", siType= 96, lPrec= 6, lBegPos= 239, lEndPos= 246, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 27, szName= "PatientStatus3", siType= 96, lPrec= 6, lBegPos= 248, lEndPos= 255, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 28, szName= "PatientStatus4", siType= 96, lPrec= 6, lBegPos= 257, lEndPos= 264, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 29, szName= "PatientStatus5", siType= 96, lPrec= 6, lBegPos= 266, lEndPos= 273, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 30, szName= "Description", siType= 1, lPrec= 30, lBegPos= 275, lEndPos= 306, lMaxLen= 31},
                new dbCheckShared.stHdrOO4Ocol { siColId= 31, szName= "Consent1", siType= 96, lPrec= 6, lBegPos= 308, lEndPos= 315, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 32, szName= "Consent2", siType= 96, lPrec= 6, lBegPos= 317, lEndPos= 324, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 33, szName= "Consent3", siType= 96, lPrec= 6, lBegPos= 326, lEndPos= 333, lMaxLen= 7},
                new dbCheckShared.stHdrOO4Ocol { siColId= 34, szName= "Patient120", siType= 2, lPrec= 0, lBegPos= 335, lEndPos= 343, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 35, szName= "PtStatusFlag", siType= 2, lPrec= 5, lBegPos= 345, lEndPos= 353, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 36, szName= "IncludeTodaysChgs", siType= 2, lPrec= 5, lBegPos= 355, lEndPos= 363, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 37, szName= "Type", siType= 2, lPrec= 5, lBegPos= 365, lEndPos= 373, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 38, szName= "FunctionType", siType= 2, lPrec= 5, lBegPos= 375, lEndPos= 383, lMaxLen= 8},
                new dbCheckShared.stHdrOO4Ocol { siColId= 39, szName= "FunctionName", siType= 1, lPrec= 50, lBegPos= 385, lEndPos= 436, lMaxLen= 51}
            };

            // Must be built before the header below, which stores this list as pIndex; built
            // later, pIndex would be null.
            AUTOLOCK_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    // siFldsInKey matches the length of siColIdxId, and the single entry 1 is the
                    // Id column. Adding a key column means changing both together.
                    szTableName= "AUTOLOCK", siIdxId= 1, szName= "AUTOLOCK_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, 
                    siColIdxId= new short[] { 1 } 
                }
            };

            // siNumCol equals the 39 entries in AUTOLOCK_col and siNumIdx the one index. lRecSize
            // 438 is the last column's lEndPos 436 plus two, following the same spacing as between
            // columns. siPrimaryIdx is 0 while the index's own siIdxId is 1, so the two fields do
            // not share a numbering.
            AUTOLOCK_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName= "AUTOLOCK", siNumCol= 39, lRecSize= 438, lBufSize= 602, pColumn= AUTOLOCK_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= AUTOLOCK_idx
            };
        }
    }
}
