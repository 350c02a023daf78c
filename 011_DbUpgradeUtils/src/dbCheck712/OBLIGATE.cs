/*
 * Describes OBLIGATE in memory: the constructor fills a column list and a one-entry index list,
 * then a table record pointing at both, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class OBLIGATE
        {
        public List<stHdrOO4Ocol> OBLIGATE_col {get; set;}
        public List<stHdrOO4Oindex> OBLIGATE_idx {get; set;}
        public stHdrOO4Otbl OBLIGATE_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.OBLIGATE_tab;
            }

        public OBLIGATE()
            {
            // Each column's lEndPos minus lBegPos equals its lMaxLen, and the next column starts
            // two past the previous end, e.g. CompLevel runs 0 to 7 and Template starts at 9.
            this.OBLIGATE_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="CompLevel", siType =96, lPrec =      6, lBegPos =0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =2, szName ="Template", siType =96, lPrec =       6, lBegPos =9, lEndPos = 16, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =3, szName ="MinNumber", siType =2, lPrec =       5, lBegPos =18, lEndPos = 26, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =4, szName ="Option", siType =2, lPrec =       5, lBegPos =28, lEndPos = 36, lMaxLen = 8},
            
                };
            // The key takes columns 1, 4, 2, so Option comes before Template; lKeyLen 28 is each
            // key column's lMaxLen plus 2, that is 9 + 10 + 9.
            this.OBLIGATE_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="OBLIGATE", siIdxId =1, szName ="OBLIGATE_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =3, lKeyLen =28, siColIdxId =new short[] {1,4,2} },
        
                };
            // This record is built last because pColumn and pIndex take the list references the
            // properties hold at this point; lRecSize 38 is the last end, 36, plus 2.
            this.OBLIGATE_tab = new stHdrOO4Otbl
                {
                szTableName    = "OBLIGATE",
                siNumCol        =  4,
                lRecSize  =    38,
                lBufSize        =50,
                pColumn   =  OBLIGATE_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =OBLIGATE_idx
                };
            }
        }
    }
