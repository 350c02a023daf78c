/*
 * Builds the REQFLD table's schema: three columns and a unique primary index on ReqFld. Both go
 * into one table descriptor that GetTableDefn returns unchanged.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class REQFLD
	{
        //COL and IDX == scehma definition
        public List<stHdrOO4Ocol> REQFLD_col { get; set; }
        public List<stHdrOO4Oindex> REQFLD_idx { get; set; }

        public  stHdrOO4Otbl REQFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLD_tab;
        }
        /// <summary>
        /// Description's lMaxLen 51 is lPrec 50 plus 1, so it ends at 61 (10 + 51). Type then
        /// starts at 63, and lRecSize 73 is Type's lEndPos 71 plus 2. lBufSize 82 is given directly
        /// and is not derived from these numbers.
        /// </summary>
        public REQFLD()
        {
            //COL
            REQFLD_col = new()
            {
               
            new stHdrOO4Ocol   { siColId= 1, szName="ReqFld", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 2, szName="Description", siType= 1, lPrec= 50, lBegPos= 10, lEndPos= 61, lMaxLen= 51 },
            new stHdrOO4Ocol   { siColId= 3, szName="Type", siType= 2, lPrec= 5, lBegPos= 63, lEndPos= 71, lMaxLen= 8 },
            
            };


            //INDEX
            REQFLD_idx = new();

            // lKeyLen 10 is ReqFld's lMaxLen 8 plus 2.
            REQFLD_idx.Add(new stHdrOO4Oindex {szTableName="REQFLD", siIdxId= 1, szName="REQFLD_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } });

            //forread
            REQFLD_tab = new()
                {
                    
                    szTableName = "REQFLD",
                    siNumCol = 3,
                    lRecSize = 73,
                    lBufSize = 82,
                    pColumn = REQFLD_col,
                    siNumIdx= 1,
                    siPrimaryIdx = 0, 
                    pIndex = REQFLD_idx
                    
                };


        }


	}
}
