using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout of the CTBLFILE table. There is one row per table file, keyed only by CTblFile.
    /// </summary>
    public class CTBLFILE
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CTBLFILE Record size is 109, total 6 fields,1 index;
        //  Field Info
        public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }
        public stHdrOO4Otbl CTBLFILE_tab { get; set; }
        /// <summary>
        /// Returns the description built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFILE_tab;
        }

        public CTBLFILE()
        {
            // For Char columns (siType 1), lMaxLen is lPrec + 1. For example, SchemaName Char[30]
            // has lMaxLen 31 and spans 10 to 41. The next column then starts at 43. The last end
            // is 107, so the record size is 107 + 2 = 109.
            CTBLFILE_col = new List<stHdrOO4Ocol>
            {
                // CTBLFILE Record size 109;
                //  field: Table File Identifier, CTblFile, Smallint[10] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="CTblFile",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field: Database File Name, SchemaName, Char[30] : [10 - 41]
                new stHdrOO4Ocol{siColId=2, szName="SchemaName",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                //			    field: Type of Table: <1=Primary,2=Secondary,3=View>, FileType, Small Integer[5] : [43 - 51]
                new stHdrOO4Ocol{siColId=3, szName="FileType",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
                //			    field: Displayed Field Name, DisplayName, Char[30] : [53 - 84]
                new stHdrOO4Ocol{siColId=4, szName="DisplayName",siType=1,lPrec=30,lBegPos=53,lEndPos=84,lMaxLen=31},
                //			    field: Displayed Field Prefix, DisplayPrefix, Char[10] : [86 - 97]
                new stHdrOO4Ocol{siColId=5, szName="DisplayPrefix",siType=1,lPrec=10,lBegPos=86,lEndPos=97,lMaxLen=11},
                //			    field: No longer in use, Inactive, Boolean[5] : [99 - 107]
                new stHdrOO4Ocol{siColId=6, szName="Inactive",siType=2,lPrec=5,lBegPos=99,lEndPos=107,lMaxLen=8},
            };

         // The key is CTblFile alone, one 10-byte slot, so lKeyLen is 10. siFldsInKey must equal
         // the length of siColIdxId.
         CTBLFILE_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					szTableName="CTBLFILE",siIdxId=1,szName="CTBLFILE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
					siColIdxId = new short[] { 1, },
            },

            };

            // Any new column must move lRecSize and siNumCol together with the column list.
            // siPrimaryIdx 0 points to CTBLFILE_PRIMARY.
            CTBLFILE_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLFILE",
                siNumCol = 6,
                lRecSize = 109,
                lBufSize = 122,
                pColumn = CTBLFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLFILE_idx
            };

        }
    }
}
