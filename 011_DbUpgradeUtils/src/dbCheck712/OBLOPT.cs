/*
 * Sets up the OBLOPT table definition once, in the constructor: columns, then the primary index,
 * then the table record that refers to both lists; GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class OBLOPT
        {
        public List<stHdrOO4Ocol> OBLOPT_col {get; set;}
        public List<stHdrOO4Oindex> OBLOPT_idx {get; set;}
        public stHdrOO4Otbl OBLOPT_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.OBLOPT_tab;
            }

        public OBLOPT()
            {
            // Description has lPrec 50 and lMaxLen 51, one more than lPrec, as with the other type
            // 96 column, CompLevel (6 and 7).
            this.OBLOPT_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="CompLevel", siType =96, lPrec =      6, lBegPos =0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =2, szName ="Option", siType =2, lPrec =       5, lBegPos =9, lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =3, szName ="Description", siType =96, lPrec =      50, lBegPos =19, lEndPos = 70, lMaxLen = 51},
            
                };
            // lKeyLen 19 is CompLevel's 7 + 2 plus Option's 8 + 2, in the order siColIdxId gives.
            this.OBLOPT_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="OBLOPT", siIdxId =1, szName ="OBLOPT_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =2, lKeyLen =19, siColIdxId =new short[] {1,2} },
        
                };
            // lRecSize 72 is Description's end, 70, plus 2.
            this.OBLOPT_tab = new stHdrOO4Otbl
                {
                szTableName    = "OBLOPT",
                siNumCol        =  3,
                lRecSize  =    72,
                lBufSize        =82,
                pColumn   =  OBLOPT_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =OBLOPT_idx
                };
            }
        }
    }
