/*
 * Defines the one-column OCCUPATE table: the constructor builds the column and index lists first
 * and then the table record that takes their references, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class OCCUPATE
        {
        public List<stHdrOO4Ocol> OCCUPATE_col {get; set;}
        public List<stHdrOO4Oindex> OCCUPATE_idx {get; set;}
        public stHdrOO4Otbl OCCUPATE_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.OCCUPATE_tab;
            }

        public OCCUPATE()
            {
            this.OCCUPATE_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="Occupation", siType =96, lPrec =      30, lBegPos =0, lEndPos = 31, lMaxLen = 31},
            
                };
            // The single column is also the whole key, so lKeyLen 33 is its lMaxLen 31 plus 2.
            this.OCCUPATE_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="OCCUPATE", siIdxId =1, szName ="OCCUPATE_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =33, siColIdxId =new short[] {1} },
        
                };
            // lRecSize is also 33, the column's end 31 plus 2; siPrimaryIdx 0 is the list position
            // of the one index, whose siIdxId is 1.
            this.OCCUPATE_tab = new stHdrOO4Otbl
                {
                szTableName    = "OCCUPATE",
                siNumCol        =  1,
                lRecSize  =    33,
                lBufSize        =34,
                pColumn   =  OCCUPATE_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =OCCUPATE_idx
                };
            }
        }
    }
