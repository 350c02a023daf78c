/*
 * Builds a fixed description of the CTBLACC table: three numeric columns in a 30-byte record, plus
 * one unique primary index over the first two columns. The constructor fills the column list, then
 * the index list, then a table header that points at both lists. GetTableDefn hands back that
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CTBLACC
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CTBLACC Record size is 30, total 3 fields,1 index;
        //  Field Info
        public List<stHdrOO4Ocol> CTBLACC_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CTBLACC_idx { get; set; }
        public stHdrOO4Otbl CTBLACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLACC_tab;
        }

        public CTBLACC()
        {
            CTBLACC_col = new List<stHdrOO4Ocol>
            {
                // CTBLACC Record size 30;
                //  field: Table File Identifier, CTblFile, Smallint[10] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="CTblFile",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field: Table Read Access Security Level, SLevel, Byte[10] : [10 - 18]
                new stHdrOO4Ocol{siColId=2, szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                //			    field: Read Access, Access, Boolean[5] : [20 - 28]
                new stHdrOO4Ocol{siColId=3, szName="Access",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
            };

         CTBLACC_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					// The key is CTblFile plus SLevel, named by siColId rather than list position.
					// lKeyLen 20 covers their two 10-byte slots, offsets 0 to 19.
					szTableName="CTBLACC",siIdxId=1,szName="CTBLACC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,
					siColIdxId = new short[] { 1, 2, },
                },

            };

            // This header is built last because it reads CTBLACC_col and CTBLACC_idx as they stand
            // at this point. siPrimaryIdx 0 is the position of CTBLACC_PRIMARY in that list.
            CTBLACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CTBLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLACC_idx
            };

        }
    }
}
