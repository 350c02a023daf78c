/*
 * Holds the fixed layout of the OBLITEM table: three columns, one primary key and a table record
 * linking them, all built in the constructor and read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class OBLITEM
        {
        public List<stHdrOO4Ocol> OBLITEM_col {get; set;}
        public List<stHdrOO4Oindex> OBLITEM_idx {get; set;}
        public stHdrOO4Otbl OBLITEM_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.OBLITEM_tab;
            }

        public OBLITEM()
            {
            this.OBLITEM_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="CompLevel", siType =96, lPrec =      6, lBegPos =0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =2, szName ="PriorLevel", siType =96, lPrec =      6, lBegPos =9, lEndPos = 16, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =3, szName ="Option", siType =2, lPrec =       5, lBegPos =18, lEndPos = 26, lMaxLen = 8},
            
                };
            // The key names columns 1, 3, 2, giving the order CompLevel, Option, PriorLevel;
            // lKeyLen 28 adds 2 to each key column's lMaxLen: 9 + 10 + 9.
            this.OBLITEM_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="OBLITEM", siIdxId =1, szName ="OBLITEM_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =3, lKeyLen =28, siColIdxId =new short[] {1,3,2} },
        
                };
            // siNumCol 3 and siNumIdx 1 match the entries in the two lists; lRecSize 28 is
            // Option's end, 26, plus 2.
            this.OBLITEM_tab = new stHdrOO4Otbl
                {
                szTableName    = "OBLITEM",
                siNumCol        =  3,
                lRecSize  =    28,
                lBufSize        =34,
                pColumn   =  OBLITEM_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =OBLITEM_idx
                };
            }
        }
    }
