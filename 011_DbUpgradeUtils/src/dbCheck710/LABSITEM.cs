/*
 * Builds a fixed description of a table named "LABSITEM": six columns, including a 31-byte
 * Description, one composite non-unique index and a unique primary index. A table descriptor
 * points at both lists and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck710
{
    public class LABSITEM
    {
        public List<stHdrOO4Ocol> LABSITEM_col { get; set; }
        public List<stHdrOO4Oindex> LABSITEM_idx{ get; set; }
        public stHdrOO4Otbl LABSITEM_tab{ get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITEM_tab;
        } 
        public LABSITEM()
        { 
            // Description (siType 96, lPrec 30) takes lPrec plus 1 = 31 bytes, from 30 to 61.
            // Deleted therefore starts at 63, off the 10-byte step that the 8-byte columns follow.
            LABSITEM_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol(){ siColId= 1 , szName= "LabSItem" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 2 , szName= "LabOrder" , siType= 2 , lPrec= 10 , lBegPos= 10 , lEndPos= 18 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 3 , szName= "Item" , siType= 2 , lPrec= 5 , lBegPos= 20 , lEndPos= 28 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 4 , szName= "Description" , siType= 96 , lPrec= 30 , lBegPos= 30 , lEndPos= 61 , lMaxLen= 31  },
                new stHdrOO4Ocol(){ siColId= 5 , szName= "Deleted" , siType= 2 , lPrec= 5 , lBegPos= 63 , lEndPos= 71 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 6 , szName= "Audit" , siType= 2 , lPrec= 10 , lBegPos= 73 , lEndPos= 81 , lMaxLen= 8  }
            };
            // LABSITEM_LABORDER is a non-unique two-column key on LabOrder and Item. Its lKeyLen
            // is 20, 10 per field, even though Item's lPrec is 5.
            LABSITEM_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() 
                {
                     szTableName= "LABSITEM"
                    ,siIdxId= 1
                    ,szName= "LABSITEM_LABORDER"
                    ,siPrimary= 0
                    ,siUnique= 0
                    ,siFldsInKey= 2
                    ,lKeyLen= 20
                    ,siColIdxId= new short[]{ 2, 3 } 
                }
                ,new stHdrOO4Oindex() 
                {
                     szTableName= "LABSITEM"
                    ,siIdxId= 2
                    ,szName= "LABSITEM_PRIMARY"
                    ,siPrimary= 1
                    ,siUnique= 1
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 1 } 
                }
            };
            // lRecSize 83 is Audit's lEndPos 81 plus 2; siPrimaryIdx 1 is the zero-based position
            // of LABSITEM_PRIMARY in the index list.
            LABSITEM_tab = new stHdrOO4Otbl()
            { 
                 szTableName= "LABSITEM" 
                ,siNumCol= 6 
                ,lRecSize= 83 
                ,lBufSize= 106 
                ,pColumn= LABSITEM_col 
                ,siNumIdx= 2 
                ,siPrimaryIdx= 1 
                ,pIndex = LABSITEM_idx 
            };
        }
    }
}
