/*
 * Builds a fixed, in-memory description of the LLACCESS table: five column entries, one index
 * entry, and a table entry that refers to both lists. The constructor fills all three properties,
 * and GetTableDefn returns the table entry. Byte positions follow one pattern throughout. Each
 * column ends at lBegPos plus lMaxLen, and the next column begins two bytes after that end.
 */
#region Using Statements
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Keeps no state beyond the three public properties, each of which the constructor assigns
    /// once.
    /// </summary>
    public class LLACCESS
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> LLACCESS_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> LLACCESS_idx { get; set; }       // index defs
        /// <summary>
        /// Table entry whose pColumn and pIndex are set from the two lists above.
        /// </summary>
        public stHdrOO4Otbl LLACCESS_tab { get; set; }     // table defn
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
        /// Returns LLACCESS_tab unchanged, so the result is whatever the constructor or a later
        /// call to the public setter left there.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LLACCESS_tab;
        }


        public LLACCESS()
        {
            // Every column here has siType 2 and lMaxLen 8, whatever its lPrec. The positions
            // therefore step by 10: 0–8, 10–18, 20–28, 30–38 and 40–48.
            LLACCESS_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        siColId  =  1,
                        szName  =  "LLType",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  0,
                        lEndPos  =  8,
                        lMaxLen  =  8
                     }, //LLType
    new stHdrOO4Ocol() {
                        siColId  =  2,
                        szName  =  "Id",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  10,
                        lEndPos  =  18,
                        lMaxLen  =  8
                     }, //Id
    new stHdrOO4Ocol() {
                        siColId  =  3,
                        szName  =  "SLevel",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  20,
                        lEndPos  =  28,
                        lMaxLen  =  8
                     }, //SLevel
    new stHdrOO4Ocol() {
                        siColId  =  4,
                        szName  =  "UserId",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  30,
                        lEndPos  =  38,
                        lMaxLen  =  8
                     }, //UserId
    new stHdrOO4Ocol() {
                        siColId  =  5,
                        szName  =  "Access",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  40,
                        lEndPos  =  48,
                        lMaxLen  =  8
                     }, //Access

            }; //LLACCESS_col
            LLACCESS_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // lKeyLen is the sum of lMaxLen plus 2 over the key columns, here 4 × (8 +
                        // 2) = 40. siColIdxId holds siColId values, so the key is LLType, Id,
                        // SLevel and UserId in that order, and Access is left out.
                        szTableName  =  "LLACCESS",
                        siIdxId  =  1,
                        szName  =  "LLACCESS_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  4,
                        lKeyLen  =  40,
                        siColIdxId  =  new short[]{ 1, 2, 3, 4},
                    }, //LLACCESS_PRIMARY

            }; //LLACCESS_idx
            // Assigned last because pColumn and pIndex take the lists built above; if this ran
            // earlier, both would receive null. lRecSize 50 is Access's lEndPos 48 plus 2.
            // siNumCol 5 and siNumIdx 1 are literals equal to the list lengths and do not follow
            // the lists if entries are added. siPrimaryIdx 0 matches the list position of the
            // single index entry, not its siIdxId of 1.
            LLACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "LLACCESS",
                siNumCol  =  5,
                lRecSize  =  50,
                lBufSize  =  74,
                pColumn = LLACCESS_col,
                siNumIdx  =  1,
                siPrimaryIdx  =  0,
                pIndex  =	LLACCESS_idx
            }; //LLACCESS_tab
        }
    }

}
