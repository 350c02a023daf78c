/*
 * Defines the REQFLDIT table's schema: four columns and a unique primary key over the first three.
 * They are wrapped in the descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class REQFLDIT
	{
        //COL and IDX == scehma definition
        public List<stHdrOO4Ocol> REQFLDIT_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDIT_idx { get; set; }

        public  stHdrOO4Otbl REQFLDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLDIT_tab;
        }
        /// <summary>
        /// Description's lPrec 60 gives lMaxLen 61, so it runs from 30 to 91 and lRecSize is 93.
        /// lBufSize 106 is given directly, not computed.
        /// </summary>
        public REQFLDIT()
        {
            //COL
            REQFLDIT_col = new()
            {
               
            new stHdrOO4Ocol   { siColId= 1, szName="ParentId", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 2, szName="DialogId", siType= 2, lPrec= 5, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 3, szName="FieldId", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 4, szName="Description", siType= 1, lPrec= 60, lBegPos= 30, lEndPos= 91, lMaxLen= 61 },
            
            };


            //INDEX
            REQFLDIT_idx = new();

            // lKeyLen 30 is three key columns of lMaxLen 8, each plus 2. siFldsInKey 3 must equal
            // the siColIdxId length, and changing the key columns means recomputing lKeyLen.
            REQFLDIT_idx.Add(new stHdrOO4Oindex {szTableName="REQFLDIT", siIdxId= 1, szName="REQFLDIT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 3, lKeyLen= 30, siColIdxId= new short[] { 1, 2, 3 } });

            //forread
            REQFLDIT_tab = new()
                {
                    
                    szTableName = "REQFLDIT",
                    siNumCol = 4,
                    lRecSize = 93,
                    lBufSize = 106,
                    pColumn = REQFLDIT_col,
                    siNumIdx= 1,
                    siPrimaryIdx = 0, 
                    pIndex = REQFLDIT_idx
                    
                };


        }


	}
}
