using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Expected layout of NOTES2CD: three columns and one two-field primary key on Auto and Item.
    /// Columns are spaced 2 bytes apart, so Code ends at 18 and Item begins at 20.
    /// </summary>
    public class NOTES2CD
    {
        // Column name
        public List<stHdrOO4Ocol> NOTES2CD_col { get; set; }
        // Index name
        public List<stHdrOO4Oindex> NOTES2CD_idx { get; set; }
        // Table Definition
        public stHdrOO4Otbl NOTES2CD_tab { get; set; }

        /// <summary>
        /// Returns the definition assembled in the constructor. The column and index lists inside
        /// it are shared with the public properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // lRecSize 30 is Item's lEndPos 28 plus 2. The primary key length is 20, which is two
            // numeric fields at 8+2 each. siPrimaryIdx 0 is the list position of the only index.
            return NOTES2CD_tab;
        }

        /// <summary>
        /// Constructor for all the DB Tables
        /// Collections of Records will be stored in the List collection
        /// </summary>
        public NOTES2CD()
        {
            // Setup Column Array
            NOTES2CD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 2, szName = "Code", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };


            // Define Index
            NOTES2CD_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){ szTableName = "NOTES2CD", siIdxId = 1,  szName = "NOTES2CD_PRIMARY",         siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId=new short[] {1,3} },
            };

            // Define Table and put above arrays together
            NOTES2CD_tab = new stHdrOO4Otbl()
            {
                szTableName = "NOTES2CD", siNumCol = 3, lRecSize = 30, lBufSize = 34, pColumn = NOTES2CD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NOTES2CD_idx
            }; //NOTES2CD
        }//public NOTES2CD()
    }    //class NOTES2CD   
}
