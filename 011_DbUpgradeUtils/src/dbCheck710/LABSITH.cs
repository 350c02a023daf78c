/*
 * Builds a fixed description of a table named "LABSITH". It carries LABSITEM's six columns behind
 * a new leading key column LabSItH, making seven in all. Its three single-column indexes are
 * Audit, LabOrder and the unique primary. As in the other definitions, the column and index lists
 * are built first and then wrapped in the table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck710
{
    public class LABSITH
    {
        public List<stHdrOO4Ocol> LABSITH_col { get; set; }
        public List<stHdrOO4Oindex> LABSITH_idx{ get; set; }
        public stHdrOO4Otbl LABSITH_tab{ get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITH_tab;
        } 
        public LABSITH()
        { 
            // The leading 10-byte column shifts every following column by 10 bytes against
            // LABSITEM: Description spans 40 to 71 here instead of 30 to 61. Its siType 96 width
            // is still lPrec 30 plus 1.
            LABSITH_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol(){ siColId= 1 , szName= "LabSItH" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 2 , szName= "LabSItem" , siType= 2 , lPrec= 10 , lBegPos= 10 , lEndPos= 18 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 3 , szName= "LabOrder" , siType= 2 , lPrec= 10 , lBegPos= 20 , lEndPos= 28 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 4 , szName= "Item" , siType= 2 , lPrec= 5 , lBegPos= 30 , lEndPos= 38 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 5 , szName= "Description" , siType= 96 , lPrec= 30 , lBegPos= 40 , lEndPos= 71 , lMaxLen= 31  },
                new stHdrOO4Ocol(){ siColId= 6 , szName= "Deleted" , siType= 2 , lPrec= 5 , lBegPos= 73 , lEndPos= 81 , lMaxLen= 8  },
                new stHdrOO4Ocol(){ siColId= 7 , szName= "Audit" , siType= 2 , lPrec= 10 , lBegPos= 83 , lEndPos= 91 , lMaxLen= 8  }
            };
            // Each key is one column with lKeyLen 10. LABSITH_AUDIT on Audit (column 7) and
            // LABSITH_LABORDER on LabOrder (column 3) allow duplicates, and LABSITH_PRIMARY on
            // column 1 is unique.
            LABSITH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() 
                {
                     szTableName= "LABSITH"
                    ,siIdxId= 1
                    ,szName= "LABSITH_AUDIT"
                    ,siPrimary= 0
                    ,siUnique= 0
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 7 } 
                }
                ,new stHdrOO4Oindex() 
                {
                     szTableName= "LABSITH"
                    ,siIdxId= 2
                    ,szName= "LABSITH_LABORDER"
                    ,siPrimary= 0
                    ,siUnique= 0
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 3 } 
                }
                ,new stHdrOO4Oindex() 
                {
                     szTableName= "LABSITH"
                    ,siIdxId= 3
                    ,szName= "LABSITH_PRIMARY"
                    ,siPrimary= 1
                    ,siUnique= 1
                    ,siFldsInKey= 1
                    ,lKeyLen= 10
                    ,siColIdxId= new short[]{ 1 } 
                }
            };
            // lRecSize 93 is Audit's lEndPos 91 plus 2. siPrimaryIdx 2 is the zero-based position
            // of LABSITH_PRIMARY, and siNumCol 7 and siNumIdx 3 must match the list counts.
            LABSITH_tab = new stHdrOO4Otbl()
            { 
                 szTableName= "LABSITH" 
                ,siNumCol= 7 
                ,lRecSize= 93 
                ,lBufSize= 122 
                ,pColumn= LABSITH_col 
                ,siNumIdx= 3 
                ,siPrimaryIdx= 2 
                ,pIndex = LABSITH_idx 
            };
        }
    }
}
