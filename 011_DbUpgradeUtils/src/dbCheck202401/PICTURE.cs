/*
 * Describes the four-column PICTURE table and its primary-key index as records created in the
 * constructor and returned by GetTableDefn. Columns are packed back to back, two bytes apart. The
 * last column is sized by its own lMaxLen rather than by the lPrec + 1 rule that the text columns
 * follow.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PICTURE
    {

        #region varable declaration
        public List<stHdrOO4Ocol> PICTURE_col { get; set; }
        public List<stHdrOO4Oindex> PICTURE_idx { get; set; }
        /// <summary>
        /// lRecSize 788 is the PICTURE column's lEndPos 786 plus 2. lBufSize 798 is a literal.
        /// </summary>
        public stHdrOO4Otbl PICTURE_tab { get; set; }
        #endregion variable declaration
        /// <summary>
        /// Returns the current PICTURE_tab, which may have been replaced through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PICTURE_tab;
        }
        //--- constructor
        public PICTURE()
        {
            //--- column attributes definitions for Oracle table PICTURE

            PICTURE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Path, with lPrec 254, takes 255 bytes from 10 to 265. The siType 113 column
                    // has lPrec 1 but lMaxLen 484, so its span is 302 + 484 = 786, not lPrec + 1.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Path",
                    siType = 96,
                    lPrec = 254,
                    lBegPos = 10,
                    lEndPos = 265,
                    lMaxLen = 255,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 267,
                    lEndPos = 300,
                    lMaxLen = 33,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PICTURE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 302,
                    lEndPos = 786,
                    lMaxLen = 484,
                },
        };

            //--- index attributes definitions for Oracle table PICTURE
            PICTURE_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex
                 {
                     // Patient alone forms the unique primary key. lKeyLen is its lMaxLen 8 plus
                     // 2, giving 10.
                     szTableName = "PICTURE",
                     siIdxId = 1,
                     szName = "PICTURE_PRIMARY",
                     siPrimary = 1,
                     siUnique =  1,
                     siFldsInKey = 1,
                     lKeyLen = 10,   
                     siColIdxId = new short[] { 1 },
                 },
    		  };

            //--- table definitions for Oracle table PICTURE
            PICTURE_tab = new stHdrOO4Otbl
            {
                szTableName = "PICTURE",
                siNumCol = 4,
                lRecSize = 788,
                lBufSize = 798,
                pColumn = PICTURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PICTURE_idx,
            };

        }

    }
}
