/*
 * Gives the ODEXTRSN table a fixed one-column layout with one unique primary index, assembled in
 * the constructor and exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class ODEXTRSN
        {
        public List<stHdrOO4Ocol> ODEXTRSN_col {get; set;}
        public List<stHdrOO4Oindex> ODEXTRSN_idx {get; set;}
        public stHdrOO4Otbl ODEXTRSN_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.ODEXTRSN_tab;
            }

        public ODEXTRSN()
            {
            // Reason uses siType 1, yet its sizes follow the same pattern as the type 96 columns
            // of the other tables: lPrec 30 and lMaxLen 31.
            this.ODEXTRSN_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="Reason", siType =1, lPrec =      30, lBegPos =0, lEndPos = 31, lMaxLen = 31},
            
                };
            this.ODEXTRSN_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="ODEXTRSN", siIdxId =1, szName ="ODEXTRSN_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =33, siColIdxId =new short[] {1} },
        
                };
            // Replacing ODEXTRSN_col or ODEXTRSN_idx after construction leaves this record on the
            // old lists, since it keeps the references read here.
            this.ODEXTRSN_tab = new stHdrOO4Otbl
                {
                szTableName    = "ODEXTRSN",
                siNumCol        =  1,
                lRecSize  =    33,
                lBufSize        =34,
                pColumn   =  ODEXTRSN_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =ODEXTRSN_idx
                };
            }
        }
    }
