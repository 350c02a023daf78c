using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout of the CUSTEVNT table. Each row is a custom event that names a primary table and key.
    /// The unique key is CustEvnt, and events can also be looked up by type and key numbers.
    /// </summary>
    public class CUSTEVNT
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CUSTEVNT Record size is 169, total 7 fields,2 indexes;
        //  Field Info
        public List<stHdrOO4Ocol> CUSTEVNT_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
        public stHdrOO4Otbl CUSTEVNT_tab { get; set; }
        /// <summary>
        /// Returns the description built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTEVNT_tab;
        }

        public CUSTEVNT()
        {
            // The Char widths of 50, 20 and 50 give lMaxLen values of 51, 21 and 51. The numeric
            // columns that follow take 8 bytes each. CustEvnt ends at 167, so the record size is
            // 167 + 2 = 169.
            CUSTEVNT_col = new List<stHdrOO4Ocol>
            {
                // CUSTEVNT Record size 169;
                //  field: Reserved- Event Type, EventType, Smallint[5] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="EventType",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field: Description, Description, Char[50] : [10 - 61]
                new stHdrOO4Ocol{siColId=2, szName="Description",siType=1,lPrec=50,lBegPos=10,lEndPos=61,lMaxLen=51},
                //			    field: Primary Table Name for Audit, PrimaryTable, Char[20] : [63 - 84]
                new stHdrOO4Ocol{siColId=3, szName="PrimaryTable",siType=1,lPrec=20,lBegPos=63,lEndPos=84,lMaxLen=21},
                //			    field: Name of Index for Primary Key, PrimaryKey, Char[50] : [86 - 137]
                new stHdrOO4Ocol{siColId=4, szName="PrimaryKey",siType=1,lPrec=50,lBegPos=86,lEndPos=137,lMaxLen=51},
                //			    field: PrimaryTable Key Number, Key1, Smallint[10] : [139 - 147]
                new stHdrOO4Ocol{siColId=5, szName="Key1",siType=2,lPrec=10,lBegPos=139,lEndPos=147,lMaxLen=8},
                //			    field: PrimaryTable Alternate Key Number, Key2, Smallint[5] : [149 - 157]
                new stHdrOO4Ocol{siColId=6, szName="Key2",siType=2,lPrec=5,lBegPos=149,lEndPos=157,lMaxLen=8},
                //			    field: Custom Event ID Assigned in UM, CustEvnt, Smallint[10] : [159 - 167]
                new stHdrOO4Ocol{siColId=7, szName="CustEvnt",siType=2,lPrec=10,lBegPos=159,lEndPos=167,lMaxLen=8},

            };

         // EVENTKEY joins columns 1, 5 and 6. These are not next to each other in the record, so
         // the key order comes from siColIdxId and not from byte order. Three 10-byte slots give
         // lKeyLen 30. This index allows duplicates.
         CUSTEVNT_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					szTableName="CUSTEVNT",siIdxId=1,szName="CUSTEVNT_EVENTKEY",siPrimary=0,siUnique=0,siFldsInKey=3,lKeyLen=30,
					siColIdxId = new short[] { 1, 5, 6, },
                },
                new stHdrOO4Oindex
				{
					szTableName="CUSTEVNT",siIdxId=2,szName="CUSTEVNT_PK",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
					siColIdxId = new short[] { 7, },
            },

            };

            // CUSTEVNT_PK is the second index in the list, so siPrimaryIdx is 1. siNumIdx 2 must
            // match the list length.
            CUSTEVNT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTEVNT",
                siNumCol = 7,
                lRecSize = 169,
                lBufSize = 194,
                pColumn = CUSTEVNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CUSTEVNT_idx
            };

        }
    }
}
