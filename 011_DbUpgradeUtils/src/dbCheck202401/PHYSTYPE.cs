/*
 * Describes the PHYSTYPE table: three columns and a primary-key index, stored as records built in
 * the constructor and returned by GetTableDefn. Its offsets, lRecSize 52, lBufSize 58 and lKeyLen
 * 9 are identical to PGROUP's; only the names differ.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PHYSTYPE
    {

        #region varable declaration
        public List<stHdrOO4Ocol> PHYSTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PHYSTYPE_idx { get; set; }
        /// <summary>
        /// lRecSize 52 is Inactive's lEndPos 50 plus 2. siNumCol and siNumIdx are literals matching
        /// the list lengths.
        /// </summary>
        public stHdrOO4Otbl PHYSTYPE_tab { get; set; }
        #endregion variable declaration
        /// <summary>
        /// Returns whatever PHYSTYPE_tab currently holds; the public setter allows replacement
        /// after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PHYSTYPE_tab;
        }
        //--- constructor
        public PHYSTYPE()
        {
            //--- column attributes definitions for Oracle table PHYSTYPE

            PHYSTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // PhysType, with lPrec 6, gets lMaxLen 7 and spans 0 to 7, so Description
                    // starts at 9. Inactive is siType 2 and takes a fixed 8 bytes, from 42 to 50.
                    siColId = 1,
                    szName = "PhysType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                },
        };

            //--- index attributes definitions for Oracle table PHYSTYPE
            PHYSTYPE_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex
                 {
                     // lKeyLen 9 is PhysType's lMaxLen 7 plus 2.
                     szTableName = "PHYSTYPE",
                     siIdxId = 1,
                     szName = "PHYSTYPE_PRIMARY",
                     siPrimary = 1,
                     siUnique =  1,
                     siFldsInKey = 1,
                     lKeyLen = 9,   
                     siColIdxId = new short[] { 1 },
                 },
    		  };

            //--- table definitions for Oracle table PHYSTYPE
            PHYSTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PHYSTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PHYSTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PHYSTYPE_idx,
            };

        }

    }
}
