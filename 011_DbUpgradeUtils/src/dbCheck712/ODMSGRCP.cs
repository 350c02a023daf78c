/*
 * Fixes the ODMSGRCP table layout: four columns with a unique primary key on the first, created in
 * the constructor; the table record refers to both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class ODMSGRCP
        {
        public List<stHdrOO4Ocol> ODMSGRCP_col {get; set;}
        public List<stHdrOO4Oindex> ODMSGRCP_idx {get; set;}
        public stHdrOO4Otbl ODMSGRCP_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.ODMSGRCP_tab;
            }

        public ODMSGRCP()
            {
            // OdMsgRcp runs 0 to 8, so OdueMsg starts at 10, two past that end; the spans continue
            // the same way up to UGroup, 29 to 36.
            this.ODMSGRCP_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="OdMsgRcp", siType =2, lPrec =      10, lBegPos =0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =2, szName ="OdueMsg", siType =96, lPrec =       6, lBegPos =10, lEndPos = 17, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =3, szName ="User", siType =2, lPrec =      10, lBegPos =19, lEndPos = 27, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =4, szName ="UGroup", siType =96, lPrec =       6, lBegPos =29, lEndPos = 36, lMaxLen = 7},
                };
            // lKeyLen 10 is OdMsgRcp's lMaxLen 8 plus 2.
            this.ODMSGRCP_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="ODMSGRCP", siIdxId =1, szName ="ODMSGRCP_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId =new short[] {1} },
                };
            // pColumn and pIndex take the lists assigned above, so this step must stay last;
            // lRecSize 38 is 36 plus 2.
            this.ODMSGRCP_tab = new stHdrOO4Otbl
                {
                szTableName    = "ODMSGRCP",
                siNumCol        =  4,
                lRecSize  =    38,
                lBufSize        =46,
                pColumn   =  ODMSGRCP_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =ODMSGRCP_idx
                };
            }
        }
    }
