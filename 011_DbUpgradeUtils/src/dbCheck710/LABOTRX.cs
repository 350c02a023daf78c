/*
 * Builds a fixed description of a table named "LABOTRX": four 8-byte columns, two indexes and a
 * table descriptor. The parts are created in order: columns, then indexes, then the descriptor
 * that points at both lists. GetTableDefn returns that descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck710
{
    public class LABOTRX
    {
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRX_idx{ get; set; }
        public stHdrOO4Otbl LABOTRX_tab{ get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        } 
        public LABOTRX()
        { 
            // Columns sit on a 10-byte step, with 8 bytes of data each and the next column
            // beginning 2 bytes after the previous lEndPos.
            LABOTRX_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol(){ siColId= 1 , szName= "LabOrder" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 2 , szName= "OrigRecNo" , siType= 2 , lPrec= 10 , lBegPos= 10 , lEndPos= 18 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 3 , szName= "Deleted" , siType= 2 , lPrec= 5 , lBegPos= 20 , lEndPos= 28 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 4 , szName= "Audit" , siType= 2 , lPrec= 10 , lBegPos= 30 , lEndPos= 38 , lMaxLen= 8  }
            };
            // LABOTRX_PRIMARY is a unique two-column key on LabOrder and OrigRecNo, so lKeyLen is
            // 2 × 10 = 20. LABOTRX_ORIGRECNO covers column 2 alone and allows duplicates.
            LABOTRX_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() 
                {
                     szTableName= "LABOTRX"
                    ,siIdxId= 1
                    ,szName= "LABOTRX_ORIGRECNO"
                    ,siPrimary= 0
                    ,siUnique= 0
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 2 } 
                }
                ,new stHdrOO4Oindex() 
                {
                     szTableName= "LABOTRX"
                    ,siIdxId= 2
                    ,szName= "LABOTRX_PRIMARY"
                    ,siPrimary= 1
                    ,siUnique= 1
                    ,siFldsInKey= 2
                    ,lKeyLen= 20
                    ,siColIdxId= new short[]{ 1, 2 } 
                }
            };
            // siPrimaryIdx 1 is the zero-based position of LABOTRX_PRIMARY, the second list entry;
            // lRecSize 40 is Audit's lEndPos 38 plus 2.
            LABOTRX_tab = new stHdrOO4Otbl()
            { 
                 szTableName= "LABOTRX" 
                ,siNumCol= 4 
                ,lRecSize= 40 
                ,lBufSize= 58 
                ,pColumn= LABOTRX_col 
                ,siNumIdx= 2 
                ,siPrimaryIdx= 1 
                ,pIndex = LABOTRX_idx 
            };
        }
    }
}
