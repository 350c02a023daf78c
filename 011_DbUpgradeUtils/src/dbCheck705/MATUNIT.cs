/*
 * Describes the one-column MATUNIT table. The constructor creates a UnitDesc column, a primary
 * index on it, and a table entry referencing both, and GetTableDefn returns that entry.
 */
#region Using Statements
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    public class MATUNIT
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }       // index defs
        public stHdrOO4Otbl MATUNIT_tab { get; set; }     // table defn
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
        /// Returns MATUNIT_tab as stored.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATUNIT_tab;
        }


        /// <summary>
        /// The table entry is built after the lists because it takes them as pColumn and pIndex.
        /// </summary>
        public MATUNIT()
        {
            MATUNIT_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        // UnitDesc has the same siType 96, lPrec 10 and lMaxLen 11 as the UnitDesc
                        // column in MATERIAL, spanning 0 to 11 here.
                        siColId  =  1,
                        szName  =  "UnitDesc",
                        siType  =  96,
                        lPrec  =  10,
                        lBegPos  =  0,
                        lEndPos  =  11,
                        lMaxLen  =  11
                     }, //UnitDesc

            }; //MATUNIT_col
            MATUNIT_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // lKeyLen 13 is UnitDesc's 11 bytes plus 2.
                        szTableName  =  "MATUNIT",
                        siIdxId  =  1,
                        szName  =  "MATUNIT_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  1,
                        lKeyLen  =  13,
                        siColIdxId  =  new short[]{ 1},
                    }, //MATUNIT_PRIMARY

            }; //MATUNIT_idx
            // lRecSize 13 is lEndPos 11 plus 2, the same as the key length, since the only column
            // is the key.
            MATUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "MATUNIT",
                siNumCol  =  1,
                lRecSize  =  13,
                lBufSize  =  14,
                pColumn = MATUNIT_col,
                siNumIdx  =  1,
                siPrimaryIdx  =  0,
                pIndex  =	MATUNIT_idx
            }; //MATUNIT_tab
        }
    }

}
