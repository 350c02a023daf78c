/*
 * Describes the PGROUP table's layout as column, index and table records, built in the constructor
 * and handed out by GetTableDefn. The three columns are packed into one record, and each column
 * starts two bytes after the previous one ends. The single index names its key column by siColId.
 * The table record gathers both lists with the record and buffer sizes.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PGROUP
    {

        #region varable declaration
        public List<stHdrOO4Ocol> PGROUP_col { get; set; }
        public List<stHdrOO4Oindex> PGROUP_idx { get; set; }
        /// <summary>
        /// Set last in the constructor. lRecSize 52 is the last column's lEndPos 50 plus 2.
        /// siNumCol 3 and siNumIdx 1 are literals kept equal to the list lengths, not computed from
        /// them.
        /// </summary>
        public stHdrOO4Otbl PGROUP_tab { get; set; }
        #endregion variable declaration
        /// <summary>
        /// Returns whatever PGROUP_tab holds at call time. The setter is public, so a caller may
        /// have replaced the record built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PGROUP_tab;
        }
        //--- constructor
        public PGROUP()
        {
            //--- column attributes definitions for Oracle table PGROUP

            PGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow one rule: lMaxLen is lPrec + 1 for siType 96 and 8 for siType
                    // 2, lEndPos is lBegPos + lMaxLen, and the next lBegPos is lEndPos + 2. For
                    // example, Description starts at 7 + 2 = 9 and ends at 9 + 31 = 40.
                    siColId = 1,
                    szName = "PGroup",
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

            //--- index attributes definitions for Oracle table PGROUP
            PGROUP_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex
                 {
                     // lKeyLen is the key column's lMaxLen plus 2, so PGroup's 7 gives 9.
                     // siColIdxId holds siColId values, not list positions.
                     szTableName = "PGROUP",
                     siIdxId = 1,
                     szName = "PGROUP_PRIMARY",
                     siPrimary = 1,
                     siUnique =  1,
                     siFldsInKey = 1,
                     lKeyLen = 9,   
                     siColIdxId = new short[] { 1 },
                 },
    		  };

            //--- table definitions for Oracle table PGROUP
            PGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "PGROUP",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PGROUP_idx,
            };

        }

    }
}
