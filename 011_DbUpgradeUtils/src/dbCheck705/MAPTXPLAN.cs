/*
 * Holds the LOINC-independent MAPTXPLAN table description: four columns, a primary index over the
 * first three, and a table entry built from both lists. The constructor fills everything, and
 * GetTableDefn returns the table entry. The layout is TableName at 0–17, followed by three 8-byte
 * siType 2 columns, each starting two bytes past the previous lEndPos.
 */
#region Using Statements
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    public class MAPTXPLAN
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }       // index defs
        public stHdrOO4Otbl MAPTXPLAN_tab { get; set; }     // table defn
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
        /// Returns MAPTXPLAN_tab with no further work.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MAPTXPLAN_tab;
        }


        /// <summary>
        /// The table entry is created last so that its pColumn and pIndex receive the finished
        /// lists rather than null.
        /// </summary>
        public MAPTXPLAN()
        {
            MAPTXPLAN_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        // TableName has siType 1 and lPrec 16, so lMaxLen is 17. Session has lPrec
                        // 0 yet still takes 8 bytes, like the other siType 2 columns.
                        siColId  =  1,
                        szName  =  "TableName",
                        siType  =  1,
                        lPrec  =  16,
                        lBegPos  =  0,
                        lEndPos  =  17,
                        lMaxLen  =  17
                     }, //TableName
    new stHdrOO4Ocol() {
                        siColId  =  2,
                        szName  =  "Session",
                        siType  =  2,
                        lPrec  =  0,
                        lBegPos  =  19,
                        lEndPos  =  27,
                        lMaxLen  =  8
                     }, //Session
    new stHdrOO4Ocol() {
                        siColId  =  3,
                        szName  =  "Old",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  29,
                        lEndPos  =  37,
                        lMaxLen  =  8
                     }, //Old
    new stHdrOO4Ocol() {
                        siColId  =  4,
                        szName  =  "New",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  39,
                        lEndPos  =  47,
                        lMaxLen  =  8
                     }, //New

            }; //MAPTXPLAN_col
            MAPTXPLAN_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // The key spans TableName, Session and Old but not New. lKeyLen is (17 +
                        // 2) + (8 + 2) + (8 + 2) = 39.
                        szTableName  =  "MAPTXPLAN",
                        siIdxId  =  1,
                        szName  =  "MAPTXPLAN_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  3,
                        lKeyLen  =  39,
                        siColIdxId  =  new short[]{ 1, 2, 3},
                    }, //MAPTXPLAN_PRIMARY

            }; //MAPTXPLAN_idx
            // lRecSize 49 is New's lEndPos 47 plus 2. siNumCol 4 and siNumIdx 1 equal the list
            // lengths.
            MAPTXPLAN_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "MAPTXPLAN",
                siNumCol  =  4,
                lRecSize  =  49,
                lBufSize  =  66,
                pColumn = MAPTXPLAN_col,
                siNumIdx  =  1,
                siPrimaryIdx  =  0,
                pIndex  =	MAPTXPLAN_idx
            }; //MAPTXPLAN_tab
        }
    }

}
