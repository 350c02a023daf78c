/*
 * Lays out the MATERIAL table: four columns, a primary index on Material, and a table entry that
 * combines them, all built in the constructor and returned through GetTableDefn. The siType 96 and
 * 1 columns take lPrec plus 1 bytes, and the siType 2 cost column takes 8. Each column starts two
 * bytes after the previous lEndPos.
 */
#region Using Statements
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    public class MATERIAL
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> MATERIAL_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> MATERIAL_idx { get; set; }       // index defs
        public stHdrOO4Otbl MATERIAL_tab { get; set; }     // table defn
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
        /// Returns the stored MATERIAL_tab without any further work.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MATERIAL_tab;
        }


        /// <summary>
        /// The order is columns, then index, then table entry; the table entry captures the lists
        /// when it is created.
        /// </summary>
        public MATERIAL()
        {
            // Worked positions: Material runs 0–21 (lPrec 20 + 1), Category runs 23–39, UnitDesc
            // runs 41–52, and MatCostPerUnit runs 54–62. MatCostPerUnit still takes 8 bytes
            // despite having lPrec 0.
            MATERIAL_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        siColId  =  1,
                        szName  =  "Material",
                        siType  =  96,
                        lPrec  =  20,
                        lBegPos  =  0,
                        lEndPos  =  21,
                        lMaxLen  =  21
                     }, //Material
    new stHdrOO4Ocol() {
                        siColId  =  2,
                        szName  =  "Category",
                        siType  =  1,
                        lPrec  =  15,
                        lBegPos  =  23,
                        lEndPos  =  39,
                        lMaxLen  =  16
                     }, //Category
    new stHdrOO4Ocol() {
                        siColId  =  3,
                        szName  =  "UnitDesc",
                        siType  =  96,
                        lPrec  =  10,
                        lBegPos  =  41,
                        lEndPos  =  52,
                        lMaxLen  =  11
                     }, //UnitDesc
    new stHdrOO4Ocol() {
                        siColId  =  4,
                        szName  =  "MatCostPerUnit",
                        siType  =  2,
                        lPrec  =  0,
                        lBegPos  =  54,
                        lEndPos  =  62,
                        lMaxLen  =  8
                     }, //MatCostPerUnit

            }; //MATERIAL_col
            MATERIAL_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // lKeyLen 23 is Material's lMaxLen 21 plus 2.
                        szTableName  =  "MATERIAL",
                        siIdxId  =  1,
                        szName  =  "MATERIAL_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  1,
                        lKeyLen  =  23,
                        siColIdxId  =  new short[]{ 1},
                    }, //MATERIAL_PRIMARY

            }; //MATERIAL_idx
            // lRecSize 64 is MatCostPerUnit's lEndPos 62 plus 2. siNumCol 4 and siNumIdx 1 match
            // the list lengths.
            MATERIAL_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "MATERIAL",
                siNumCol  =  4,
                lRecSize  =  64,
                lBufSize  =  74,
                pColumn = MATERIAL_col,
                siNumIdx  =  1,
                siPrimaryIdx  =  0,
                pIndex  =	MATERIAL_idx
            }; //MATERIAL_tab
        }
    }

}
