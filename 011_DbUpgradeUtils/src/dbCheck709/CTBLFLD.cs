using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout of the CTBLFLD table. There is one row per field of a table file. It has two indexes:
    /// a non-unique lookup by file and field id, and the unique primary key on CTblFld.
    /// </summary>
    public class CTBLFLD
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CTBLFLD Record size is 146, total 8 fields,2 indexes;
        //  Field Info
        public List<stHdrOO4Ocol> CTBLFLD_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CTBLFLD_idx { get; set; }
        public stHdrOO4Otbl CTBLFLD_tab { get; set; }
        /// <summary>
        /// Returns the description built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFLD_tab;
        }

        public CTBLFLD()
        {
            // Eight columns are laid out one after another, with a one-byte gap after each.
            // DisplayName is Char[50], so it takes 51 bytes from 73 to 124. The last column ends
            // at 144, so the record size is 146.
            CTBLFLD_col = new List<stHdrOO4Ocol>
            {
                // CTBLFLD Record size 146;
                //  field: Reserved- Table Field Sequence Number in it's file, CTblFld, Smallint[10] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="CTblFld",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field: Table File Identifier, which contains this field, CTblFile, Smallint[10] : [10 - 18]
                new stHdrOO4Ocol{siColId=2, szName="CTblFile",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                //			    field: Field Identifier Number in Rec, FieldId, Smallint[5] : [20 - 28]
                new stHdrOO4Ocol{siColId=3, szName="FieldId",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                //			    field: Database Field Name, FieldName, Char[30] : [30 - 61]
                new stHdrOO4Ocol{siColId=4, szName="FieldName",siType=1,lPrec=30,lBegPos=30,lEndPos=61,lMaxLen=31},
                //			    field: Field Data Type, FieldType, Smallint[5] : [63 - 71]
                new stHdrOO4Ocol{siColId=5, szName="FieldType",siType=2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8},
                //			    field: Displayed Field Name, DisplayName, Char[50] : [73 - 124]
                new stHdrOO4Ocol{siColId=6, szName="DisplayName",siType=1,lPrec=50,lBegPos=73,lEndPos=124,lMaxLen=51},
                //			    field: Reserved - Not utilized, Inactive, Logical[5] : [126 - 134]
                new stHdrOO4Ocol{siColId=7, szName="Inactive",siType=2,lPrec=5,lBegPos=126,lEndPos=134,lMaxLen=8},
                //			    field: Map to a Table Number, MapToField, TableNum Type Number[5] : [136 - 144]
                new stHdrOO4Ocol{siColId=8, szName="MapToField",siType=2,lPrec=5,lBegPos=136,lEndPos=144,lMaxLen=8},
            };

         // The order of entries matters. siIdxId counts from 1 and must follow the list order. The
         // non-unique CTBLFILEKEY comes first, so the primary key sits at list position 1.
         CTBLFLD_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					szTableName="CTBLFLD",siIdxId=1,szName="CTBLFLD_CTBLFILEKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,
					siColIdxId = new short[] { 2, 3, },
                },
                new stHdrOO4Oindex
				{
					szTableName="CTBLFLD",siIdxId=2,szName="CTBLFLD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
					siColIdxId = new short[] { 1, },
                },

            };

            // siPrimaryIdx is 1 here, not 0, because CTBLFLD_PRIMARY is the second entry in
            // CTBLFLD_idx. If the index list is reordered, this value must be updated to match.
            CTBLFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLFLD",
                siNumCol = 8,
                lRecSize = 146,
                lBufSize = 178,
                pColumn = CTBLFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CTBLFLD_idx
            };

        }
    }
}
