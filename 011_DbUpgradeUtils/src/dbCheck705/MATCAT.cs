/*
 * Describes the single-column MATCAT table. The constructor builds one Category column, a primary
 * index on that column, and a table entry pointing at both, and GetTableDefn returns that entry.
 */
#region Using Statements
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    public class MATCAT
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> MATCAT_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> MATCAT_idx { get; set; }       // index defs
        public stHdrOO4Otbl MATCAT_tab { get; set; }     // table defn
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
        /// Returns MATCAT_tab exactly as stored.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATCAT_tab;
        }


        /// <summary>
        /// The column and index lists must exist before the table entry, which takes them as
        /// pColumn and pIndex.
        /// </summary>
        public MATCAT()
        {
            MATCAT_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        // Category has siType 1 and lPrec 15, so it takes 16 bytes from 0 to 16.
                        siColId  =  1,
                        szName  =  "Category",
                        siType  =  1,
                        lPrec  =  15,
                        lBegPos  =  0,
                        lEndPos  =  16,
                        lMaxLen  =  16
                     }, //Category

            }; //MATCAT_col
            MATCAT_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // lKeyLen 18 is Category's 16 bytes plus 2. Because the key is the whole
                        // record, it equals lRecSize.
                        szTableName  =  "MATCAT",
                        siIdxId  =  1,
                        szName  =  "MATCAT_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  1,
                        lKeyLen  =  18,
                        siColIdxId  =  new short[]{ 1},
                    }, //MATCAT_PRIMARY

            }; //MATCAT_idx
            // lRecSize 18 is lEndPos 16 plus 2, and lBufSize is also 18 here.
            MATCAT_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "MATCAT",
                siNumCol  =  1,
                lRecSize  =  18,
                lBufSize  =  18,
                pColumn = MATCAT_col,
                siNumIdx  =  1,
                siPrimaryIdx  =  0,
                pIndex  =	MATCAT_idx
            }; //MATCAT_tab
        }
    }

}
