/*
 * Holds the REGIONAL table's fixed schema: three columns and one unique primary index on Key. Both
 * are packaged into a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class REGIONAL
	{
        //COL and IDX == scehma definition
        public List<stHdrOO4Ocol> REGIONAL_col { get; set; }
        public List<stHdrOO4Oindex> REGIONAL_idx { get; set; }

        public  stHdrOO4Otbl REGIONAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REGIONAL_tab;
        }
        /// <summary>
        /// The layout follows the same rule as the other tables. Description starts at 20, two past
        /// Value's lEndPos 18, and ends at 276 (20 + 256). lRecSize 278 is that end plus 2.
        /// </summary>
        public REGIONAL()
        {
            //COL
            REGIONAL_col = new()
            {
               
            new stHdrOO4Ocol   { siColId= 1, szName="Key", siType= 2, lPrec= 5, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 2, szName="Value", siType= 2, lPrec= 5, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
            new stHdrOO4Ocol   { siColId= 3, szName="Description", siType= 1, lPrec= 255, lBegPos= 20, lEndPos= 276, lMaxLen= 256 },
            
            };


            //INDEX
            REGIONAL_idx = new();

            // lKeyLen 10 is Key's lMaxLen 8 plus 2. siPrimaryIdx 0 refers to this index, the first
            // and only entry in the list.
            REGIONAL_idx.Add(new stHdrOO4Oindex {szTableName="REGIONAL", siIdxId= 1, szName="REGIONAL_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } });

            //forread
            REGIONAL_tab = new()
                {
                    
                    szTableName = "REGIONAL",
                    siNumCol = 3,
                    lRecSize = 278,
                    lBufSize = 286,
                    pColumn = REGIONAL_col,
                    siNumIdx= 1,
                    siPrimaryIdx = 0, 
                    pIndex = REGIONAL_idx
                    
                };


        }


	}
}
