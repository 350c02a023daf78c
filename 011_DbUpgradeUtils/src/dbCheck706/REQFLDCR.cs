/*
 * Supplies the REQFLDCR table's schema: four columns, a four-part unique primary key and a
 * non-unique index on Type. All of it is gathered into the descriptor that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class REQFLDCR
	{
        //COL and IDX == scehma definition
        public List<stHdrOO4Ocol> REQFLDCR_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDCR_idx { get; set; }

        public  stHdrOO4Otbl REQFLDCR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLDCR_tab;
        }
        /// <summary>
        /// Code, with siType 96 and lPrec 6, takes lMaxLen 7 and spans 20 to 27. lRecSize 39 is
        /// Type's lEndPos 37 plus 2.
        /// </summary>
        public REQFLDCR()
        {
            //COL
            REQFLDCR_col = new()
            {
               
            new stHdrOO4Ocol   { siColId= 1, szName="ReqFld", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 2, szName="Practice", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 3, szName="Code", siType= 96, lPrec= 6, lBegPos= 20, lEndPos= 27, lMaxLen= 7 },
            new stHdrOO4Ocol   { siColId= 4, szName="Type", siType= 2, lPrec= 5, lBegPos= 29, lEndPos= 37, lMaxLen= 8 },
            
            };


            //INDEX
            REQFLDCR_idx = new();

            // Key columns are listed in key order, not column order: Type, Practice, Code, ReqFld.
            // lKeyLen 39 is the sum of each column's lMaxLen plus 2: 10 + 10 + 9 + 10.
            REQFLDCR_idx.Add(new stHdrOO4Oindex {szTableName="REQFLDCR", siIdxId= 1, szName="REQFLDCR_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 4, lKeyLen= 39, siColIdxId= new short[] { 4, 2, 3, 1 } });
            // This index must stay second in the list, since siPrimaryIdx 0 points at the primary
            // index by its position.
            REQFLDCR_idx.Add(new stHdrOO4Oindex {szTableName="REQFLDCR", siIdxId= 2, szName="REQFLDCR_TYPE", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 4 } });

            //forread
            REQFLDCR_tab = new()
                {
                    
                    szTableName = "REQFLDCR",
                    siNumCol = 4,
                    lRecSize = 39,
                    lBufSize = 50,
                    pColumn = REQFLDCR_col,
                    siNumIdx= 2,
                    siPrimaryIdx = 0, 
                    pIndex = REQFLDCR_idx
                    
                };


        }


	}
}
