using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Expected layout of OBJSTS, the only table shown whose primary key is a text column. Code is
    /// of type 96 with lPrec 6 and lMaxLen 7. Description then begins at 9, 2 bytes after Code ends
    /// at 7.
    /// </summary>
    public class OBJSTS
    {
        // Column name
        public List<stHdrOO4Ocol> OBJSTS_col { get; set; }
        // Index name
        public List<stHdrOO4Oindex> OBJSTS_idx { get; set; }
        // Table Definition
        public stHdrOO4Otbl OBJSTS_tab { get; set; }

        /// <summary>
        /// Returns the definition assembled in the constructor, which shares its lists with the
        /// public properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // The primary key length is 9, which is Code's lMaxLen of 7 plus 2, rather than the 10
            // used for numeric keys. lRecSize 82 is Default's lEndPos 80 plus 2. siPrimaryIdx 0
            // matches the single index.
            return OBJSTS_tab;
        }

        /// <summary>
        /// Constructor for all the DB Tables
        /// Collections of Records will be stored in the List collection
        /// </summary>
        public OBJSTS()
        {
            // Setup Column Array
            OBJSTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() {siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 4, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
            };


            // Define Index
            OBJSTS_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){ szTableName = "OBJSTS", siIdxId = 1,  szName = "OBJSTS_PRIMARY",         siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId=new short[] {1} },
            };

            // Define Table and put above arrays together
            OBJSTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = OBJSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBJSTS_idx
            }; //OBJSTS
        }//public OBJSTS()
    }    //class OBJSTS   
}
