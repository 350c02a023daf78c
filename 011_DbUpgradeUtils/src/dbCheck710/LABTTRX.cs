/*
 * Builds a fixed description of a table named "LABTTRX": four 8-byte columns, one unique
 * two-column primary index and a table descriptor over both lists. GetTableDefn returns the
 * descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck710
{
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx{ get; set; }
        public stHdrOO4Otbl LABTTRX_tab{ get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        } 
        public LABTTRX()
        { 
            LABTTRX_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol(){ siColId= 1 , szName= "Patient" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 2 , szName= "OrigRecNo" , siType= 2 , lPrec= 10 , lBegPos= 10 , lEndPos= 18 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 3 , szName= "Audit" , siType= 2 , lPrec= 10 , lBegPos= 20 , lEndPos= 28 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 4 , szName= "PtCaseId" , siType= 2 , lPrec= 10 , lBegPos= 30 , lEndPos= 38 , lMaxLen= 8  }
            };
            // The only index is the unique primary on Patient and OrigRecNo (columns 1 and 2),
            // with lKeyLen 2 × 10 = 20. PtCaseId, column 4, is not indexed.
            LABTTRX_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() 
                {
                     szTableName= "LABTTRX"
                    ,siIdxId= 1
                    ,szName= "LABTTRX_PRIMARY"
                    ,siPrimary= 1
                    ,siUnique= 1
                    ,siFldsInKey= 2
                    ,lKeyLen= 20
                    ,siColIdxId= new short[]{ 1, 2 } 
                }
            };
            // With a single index, siPrimaryIdx is 0 and siNumIdx is 1; lRecSize 40 is PtCaseId's
            // lEndPos 38 plus 2.
            LABTTRX_tab = new stHdrOO4Otbl()
            { 
                 szTableName= "LABTTRX" 
                ,siNumCol= 4 
                ,lRecSize= 40 
                ,lBufSize= 58 
                ,pColumn= LABTTRX_col 
                ,siNumIdx= 1 
                ,siPrimaryIdx= 0 
                ,pIndex = LABTTRX_idx 
            };
        }
    }
}
