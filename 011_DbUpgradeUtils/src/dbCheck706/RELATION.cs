/*
 * Defines the RELATION table's schema as a single siType 96 column that also forms its unique
 * primary key. Both are packaged into one descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class RELATION
	{
        //COL and IDX == scehma definition
        public List<stHdrOO4Ocol> RELATION_col { get; set; }
        public List<stHdrOO4Oindex> RELATION_idx { get; set; }

        public  stHdrOO4Otbl RELATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RELATION_tab;
        }
        /// <summary>
        /// The one column fills the record: its lEndPos 16 plus 2 gives lRecSize 18. Here lBufSize
        /// equals lRecSize.
        /// </summary>
        public RELATION()
        {
            //COL
            RELATION_col = new()
            {
               
            new stHdrOO4Ocol   { siColId= 1, szName="Relation", siType= 96, lPrec= 15, lBegPos= 0, lEndPos= 16, lMaxLen= 16 },
            
            };


            //INDEX
            RELATION_idx = new();

            // lKeyLen 18 is Relation's lMaxLen 16 plus 2. It matches lRecSize because the key
            // covers the whole record.
            RELATION_idx.Add(new stHdrOO4Oindex {szTableName="RELATION", siIdxId= 1, szName="RELATION_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 18, siColIdxId= new short[] { 1 } });

            //forread
            RELATION_tab = new()
                {
                    
                    szTableName = "RELATION",
                    siNumCol = 1,
                    lRecSize = 18,
                    lBufSize = 18,
                    pColumn = RELATION_col,
                    siNumIdx= 1,
                    siPrimaryIdx = 0, 
                    pIndex = RELATION_idx
                    
                };


        }


	}
}
