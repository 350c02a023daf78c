/*
 * Describes the CUSTCODE table: five columns in a 72-byte record and one unique primary index on
 * Type plus Code. Each column starts two bytes past the previous column's lEndPos. The constructor
 * fills the column list, then the index list, then a table header that refers to both lists.
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CUSTCODE
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CUSTCODE Record size is 72, total 5 fields,1 index;
        //  Field Info
        public List<stHdrOO4Ocol> CUSTCODE_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CUSTCODE_idx { get; set; }
        public stHdrOO4Otbl CUSTCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTCODE_tab;
        }

        public CUSTCODE()
        {
            // Numeric columns (siType 2) take an lMaxLen of 8. String columns take lPrec + 1, and
            // lEndPos is lBegPos + lMaxLen. For example, Code has lPrec 6, so lMaxLen is 7 and it
            // runs from 10 to 17.
            CUSTCODE_col = new List<stHdrOO4Ocol>
            {
                // CUSTCODE Record size 72;
                //  field: Table File ID, Type, Small Integer[5] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field: Code, Code, String[6] : [10 - 17]
                new stHdrOO4Ocol{siColId=2, szName="Code",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
                //			    field: Description, Description, FString[30] : [19 - 50]
                new stHdrOO4Ocol{siColId=3, szName="Description",siType=96,lPrec=30,lBegPos=19,lEndPos=50,lMaxLen=31},
                //			    field: Default Indicator, Default, Small Integer[5] : [52 - 60]
                new stHdrOO4Ocol{siColId=4, szName="Default",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
                //			    field: Inactive Flag, Inactive, Boolean[5] : [62 - 70]
                new stHdrOO4Ocol{siColId=5, szName="Inactive",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
            };

         CUSTCODE_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					// lKeyLen 19 is the span from offset 0 up to where Description starts at 19,
					// covering Type and Code with their gaps.
					szTableName="CUSTCODE",siIdxId=1,szName="CUSTCODE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,
					siColIdxId = new short[] { 1, 2, },
                },

            };

            // lRecSize 72 equals the last column's lEndPos of 70 plus the two-byte step between
            // columns.
            CUSTCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTCODE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = CUSTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTCODE_idx
            };

        }
    }
}
