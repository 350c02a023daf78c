/*
 * Builds a fixed description of a table named "LABPTOUT": four columns, one of them a large siType
 * 113 field, one unique primary index and a table descriptor over both lists. GetTableDefn returns
 * the descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck710
{
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx{ get; set; }
        public stHdrOO4Otbl LABPTOUT_tab{ get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        } 
        public LABPTOUT()
        { 
            // CONTENT takes 484 bytes, from 20 to 504, which pushes Audit to 506 through 514.
            // Widening CONTENT moves Audit and changes lRecSize.
            LABPTOUT_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol(){ siColId= 1 , szName= "LabPrintOut" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 2 , szName= "LabOrder" , siType= 2 , lPrec= 10 , lBegPos= 10 , lEndPos= 18 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 3 , szName= "CONTENT" , siType= 113 , lPrec= 1 , lBegPos= 20 , lEndPos= 504 , lMaxLen= 484  },
                new stHdrOO4Ocol(){ siColId= 4 , szName= "Audit" , siType= 2 , lPrec= 10 , lBegPos= 506 , lEndPos= 514 , lMaxLen= 8  }
            };
            LABPTOUT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() 
                {
                     szTableName= "LABPTOUT"
                    ,siIdxId= 1
                    ,szName= "LABPTOUT_PRIMARY"
                    ,siPrimary= 1
                    ,siUnique= 1
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 1 } 
                }
            };
            // lRecSize 516 is Audit's lEndPos 514 plus 2. The only index is the primary, so
            // siNumIdx is 1 and siPrimaryIdx is 0.
            LABPTOUT_tab = new stHdrOO4Otbl()
            { 
                 szTableName= "LABPTOUT" 
                ,siNumCol= 4 
                ,lRecSize= 516 
                ,lBufSize= 530 
                ,pColumn= LABPTOUT_col 
                ,siNumIdx= 1 
                ,siPrimaryIdx= 0 
                ,pIndex = LABPTOUT_idx 
            };
        }
    }
}
