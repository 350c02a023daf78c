/*
 * Describes the layout of the CLASS table as literal metadata: six columns, one primary index on
 * Class, and a table header that ties them together. The constructor fills the column list first,
 * then the index list, then the header from both lists, and GetTableDefn returns that header.
 * Nothing here reads a database, and every size and offset is a fixed number.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class CLASS
    {
        public List<stHdrOO4Ocol> CLASS_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> CLASS_idx
        { 
            get; 
            set; 
        }

        public stHdrOO4Otbl CLASS_tab
        { 
            get; 
            set; 
        }


        /// <summary>
        /// Returns the header set by the constructor, or whatever later replaced CLASS_tab through
        /// its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLASS_tab;
        }

        public CLASS()
        {
            // Each column starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen; for example Name runs 18..82 with lMaxLen 64, so Rank starts at 84. For
            // siType 96 columns lMaxLen is lPrec plus one, and every siType 2 column has lMaxLen
            // 8.
            CLASS_col = 
                new List<stHdrOO4Ocol> 
                {
                    new stHdrOO4Ocol(){ siColId = 1, szName = "Class", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                    new stHdrOO4Ocol(){ siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 18, lEndPos = 82, lMaxLen = 64 },
                    new stHdrOO4Ocol(){ siColId = 3, szName = "Rank", siType = 2, lPrec = 10, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                    new stHdrOO4Ocol(){ siColId = 4, szName = "Module", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                    new stHdrOO4Ocol(){ siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
                    new stHdrOO4Ocol(){ siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 114, lEndPos = 122, lMaxLen = 8 }
                };
            
            // lKeyLen 18 is the key column Class's lMaxLen 16 plus 2; siColIdxId names columns by
            // their one-based siColId.
            CLASS_idx =
                new List<stHdrOO4Oindex>
                { 
                    new stHdrOO4Oindex 
                    {
                        szTableName = "CLASS",
                        siIdxId = 1,
                        szName = "CLASS_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 18,
                        siColIdxId = new short[] { 1 },
                    }
                };


            // Built last so pColumn and pIndex receive the lists just created rather than null;
            // lRecSize 124 is Inactive's lEndPos 122 plus 2, and siPrimaryIdx 0 is the list
            // position of CLASS_PRIMARY.
            CLASS_tab = new stHdrOO4Otbl
            {
                szTableName = "CLASS",
                siNumCol = 6,
                lRecSize = 124,
                lBufSize = 146,
                pColumn = CLASS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLASS_idx
            };
        }
    }
}
