using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout of the CRPTYPE table. A ConsReq number paired with a one-character ProvType string
    /// forms the unique primary key.
    /// </summary>
    public class CRPTYPE
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CRPTYPE Record size is 14, total 2 fields,1 index;
        //  Field Info
        public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }
        public stHdrOO4Otbl CRPTYPE_tab { get; set; }
        /// <summary>
        /// Returns the description built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPTYPE_tab;
        }

        public CRPTYPE()
        {
            // ProvType is String[1] but lMaxLen is 2, which leaves one extra byte. It spans 10 to
            // 12, so the record size is 12 + 2 = 14.
            CRPTYPE_col = new List<stHdrOO4Ocol>
            {
                // CRPTYPE Record size 14;
                //  field: Reason for Cons Request, ConsReq, ConsReq Type Number[10] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="ConsReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field description: Cons Procedure
                //  field: Provider Type, ProvType, ProvType Type String[1] : [10 - 12]
                new stHdrOO4Ocol{siColId=2, szName="ProvType",siType=96,lPrec=1,lBegPos=10,lEndPos=12,lMaxLen=2},
                //			    field description: Insurance Provider Type
            };

         // Both columns are in the key, so lKeyLen equals the 14-byte record size. The values in
         // siColIdxId are siColId numbers, counting from 1.
         CRPTYPE_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					szTableName="CRPTYPE",siIdxId=1,szName="CRPTYPE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=14,
					siColIdxId = new short[] { 1, 2, },
                },

            };

            // siPrimaryIdx is zero-based, so 0 names the single entry in CRPTYPE_idx. lBufSize is
            // kept as its own value and is not worked out from lRecSize here.
            CRPTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPTYPE",
                siNumCol = 2,
                lRecSize = 14,
                lBufSize = 14,
                pColumn = CRPTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPTYPE_idx
            };

        }
    }
}
