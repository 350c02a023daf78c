/*
 * Builds a fixed description of a table named "LABOTRXH": five 8-byte columns, three single-column
 * indexes and a table descriptor that references both lists. The constructor must create the lists
 * before the descriptor so that pColumn and pIndex are not null. GetTableDefn returns the
 * descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck710
{
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx{ get; set; }
        public stHdrOO4Otbl LABOTRXH_tab{ get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        } 
        public LABOTRXH()
        { 
            // LabOTrxH at bytes 0 to 8 is column 1 and the primary key. Each later column starts
            // at the previous lEndPos plus 2, so Audit, column 5, spans 40 to 48.
            LABOTRXH_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol(){ siColId= 1 , szName= "LabOTrxH" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 2 , szName= "LabOrder" , siType= 2 , lPrec= 10 , lBegPos= 10 , lEndPos= 18 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 3 , szName= "OrigRecNo" , siType= 2 , lPrec= 10 , lBegPos= 20 , lEndPos= 28 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 4 , szName= "Deleted" , siType= 2 , lPrec= 5 , lBegPos= 30 , lEndPos= 38 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 5 , szName= "Audit" , siType= 2 , lPrec= 10 , lBegPos= 40 , lEndPos= 48 , lMaxLen= 8  }
            };
            // All three keys are one column with lKeyLen 10. LABOTRXH_AUDIT on Audit (column 5)
            // and LABOTRXH_LABORDER on LabOrder (column 2) allow duplicates, and LABOTRXH_PRIMARY
            // on column 1 is unique.
            LABOTRXH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() 
                {
                     szTableName= "LABOTRXH"
                    ,siIdxId= 1
                    ,szName= "LABOTRXH_AUDIT"
                    ,siPrimary= 0
                    ,siUnique= 0
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 5 } 
                }
                ,new stHdrOO4Oindex() 
                {
                     szTableName= "LABOTRXH"
                    ,siIdxId= 2
                    ,szName= "LABOTRXH_LABORDER"
                    ,siPrimary= 0
                    ,siUnique= 0
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 2 } 
                }
                ,new stHdrOO4Oindex() 
                {
                     szTableName= "LABOTRXH"
                    ,siIdxId= 3
                    ,szName= "LABOTRXH_PRIMARY"
                    ,siPrimary= 1
                    ,siUnique= 1
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 1 } 
                }
            };
            // lRecSize 50 is Audit's lEndPos 48 plus 2; siPrimaryIdx 2 points at the third list
            // entry, LABOTRXH_PRIMARY, counting from zero.
            LABOTRXH_tab = new stHdrOO4Otbl()
            { 
                 szTableName= "LABOTRXH" 
                ,siNumCol= 5 
                ,lRecSize= 50 
                ,lBufSize= 74 
                ,pColumn= LABOTRXH_col 
                ,siNumIdx= 3 
                ,siPrimaryIdx= 2 
                ,pIndex = LABOTRXH_idx 
            };
        }
    }
}
