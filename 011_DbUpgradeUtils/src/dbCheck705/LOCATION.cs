/*
 * Describes the LOCATION table as data: thirteen column entries, one primary index on the Location
 * column, and a table entry that ties them together. All of it is set up in the constructor and
 * read back through GetTableDefn. Column width depends on siType. The siType 96 entries take lPrec
 * plus 1 bytes, and the siType 2 entries take 8 bytes whatever their lPrec. Each column spans
 * lBegPos to lBegPos plus lMaxLen, and the next one starts two bytes later, so the layout runs
 * from 0 to 149 with no overlap.
 */
#region Using Statements
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Holds nothing but the column list, index list and table entry, each built once when the
    /// object is created.
    /// </summary>
    public class LOCATION
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> LOCATION_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> LOCATION_idx { get; set; }       // index defs
        public stHdrOO4Otbl LOCATION_tab { get; set; }     // table defn
        #endregion

        #region Methods
        #region Public Methods
        #endregion

        #region Private Methods
        #endregion
        #endregion

        #region Function/Property/Event Handlers
        #endregion

        /// <summary>
        /// Does no work of its own; it returns LOCATION_tab as the constructor or a later setter
        /// left it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOCATION_tab;
        }


        /// <summary>
        /// The three assignments must run in this order: columns, then the index, then the table
        /// entry that refers to both.
        /// </summary>
        public LOCATION()
        {
            // Worked positions: Location starts at 0 with lMaxLen 7 and so ends at 7, and
            // Description begins at 9. Description's 31 bytes end at 40, so ChartsTo begins at 42.
            LOCATION_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        // Entries appear in siColId order from 1 to 13, so each siColId is one
                        // more than the entry's position in the list. Index entries refer to
                        // columns by these numbers.
                        siColId  =  1,
                        szName  =  "Location",
                        siType  =  96,
                        lPrec  =  6,
                        lBegPos  =  0,
                        lEndPos  =  7,
                        lMaxLen  =  7
                     }, //Location
    new stHdrOO4Ocol() {
                        siColId  =  2,
                        szName  =  "Description",
                        siType  =  96,
                        lPrec  =  30,
                        lBegPos  =  9,
                        lEndPos  =  40,
                        lMaxLen  =  31
                     }, //Description
    new stHdrOO4Ocol() {
                        siColId  =  3,
                        szName  =  "ChartsTo",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  42,
                        lEndPos  =  50,
                        lMaxLen  =  8
                     }, //ChartsTo
    new stHdrOO4Ocol() {
                        siColId  =  4,
                        szName  =  "DispCode",
                        siType  =  96,
                        lPrec  =  6,
                        lBegPos  =  52,
                        lEndPos  =  59,
                        lMaxLen  =  7
                     }, //DispCode
    new stHdrOO4Ocol() {
                        siColId  =  5,
                        szName  =  "AutoLock",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  61,
                        lEndPos  =  69,
                        lMaxLen  =  8
                     }, //AutoLock
    new stHdrOO4Ocol() {
                        siColId  =  6,
                        szName  =  "Inactive",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  71,
                        lEndPos  =  79,
                        lMaxLen  =  8
                     }, //Inactive
    new stHdrOO4Ocol() {
                        siColId  =  7,
                        szName  =  "Monday",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  81,
                        lEndPos  =  89,
                        lMaxLen  =  8
                     }, //Monday
    new stHdrOO4Ocol() {
                        siColId  =  8,
                        szName  =  "Tuesday",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  91,
                        lEndPos  =  99,
                        lMaxLen  =  8
                     }, //Tuesday
    new stHdrOO4Ocol() {
                        siColId  =  9,
                        szName  =  "Wednesday",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  101,
                        lEndPos  =  109,
                        lMaxLen  =  8
                     }, //Wednesday
    new stHdrOO4Ocol() {
                        siColId  =  10,
                        szName  =  "Thursday",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  111,
                        lEndPos  =  119,
                        lMaxLen  =  8
                     }, //Thursday
    new stHdrOO4Ocol() {
                        siColId  =  11,
                        szName  =  "Friday",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  121,
                        lEndPos  =  129,
                        lMaxLen  =  8
                     }, //Friday
    new stHdrOO4Ocol() {
                        siColId  =  12,
                        szName  =  "Saturday",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  131,
                        lEndPos  =  139,
                        lMaxLen  =  8
                     }, //Saturday
    new stHdrOO4Ocol() {
                        siColId  =  13,
                        szName  =  "Sunday",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  141,
                        lEndPos  =  149,
                        lMaxLen  =  8
                     }, //Sunday

            }; //LOCATION_col
            // Only one index entry is defined, and its key is the Location column alone.
            LOCATION_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // lKeyLen 9 is Location's lMaxLen 7 plus 2, the same two-byte step that
                        // separates columns in the record.
                        szTableName  =  "LOCATION",
                        siIdxId  =  1,
                        szName  =  "LOCATION_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  1,
                        lKeyLen  =  9,
                        siColIdxId  =  new short[]{ 1},
                    }, //LOCATION_PRIMARY

            }; //LOCATION_idx
            // lRecSize 151 is Sunday's lEndPos 149 plus 2. siNumCol 13 and siNumIdx 1 are literals
            // that equal the list lengths and must be changed by hand along with the lists.
            // siPrimaryIdx 0 matches the list position of LOCATION_PRIMARY.
            LOCATION_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "LOCATION",
                siNumCol  =  13,
                lRecSize  =  151,
                lBufSize  =  210,
                pColumn = LOCATION_col,
                siNumIdx  =  1,
                siPrimaryIdx  =  0,
                pIndex  =	LOCATION_idx
            }; //LOCATION_tab
        }
    }

}
