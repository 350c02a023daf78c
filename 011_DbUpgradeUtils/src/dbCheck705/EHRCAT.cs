/*
 * Describes the EHRCAT table layout: five 8-byte type 2 columns and one 31-byte text column. It
 * has a primary index on EHRCat and a non-unique index on EHROpts. The constructor assembles them
 * into the header GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EHRCAT
    {
        public List<stHdrOO4Ocol>  EHRCAT_col { get; set; }
        public List<stHdrOO4Oindex>  EHRCAT_idx { get; set; }
        public stHdrOO4Otbl  EHRCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EHRCAT_tab; }
        public EHRCAT()
        {
            // Category is the only type 1 column, with lPrec 30 and lMaxLen 31, spanning 40 to 71.
            // OpenMode therefore starts at 73, and the record ends at 81.
            EHRCAT_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "Index", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "Category", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }, 
            };
            // Both indexes are single-column keys of lKeyLen 10, which is 8 + 2. Only
            // EHRCAT_PRIMARY is unique.
            EHRCAT_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EHRCAT"  , siIdxId=1 , szName ="EHRCAT_EHROPTSKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {2,}},
                new stHdrOO4Oindex { szTableName ="EHRCAT"  , siIdxId=2 , szName ="EHRCAT_PRIMARY"  , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {1,}},
            };
            // lRecSize 83 is 81 + 2. siPrimaryIdx 1 is EHRCAT_PRIMARY's zero-based position, one
            // less than its siIdxId 2.
            EHRCAT_tab = new stHdrOO4Otbl {szTableName="EHRCAT" , siNumCol=6 , lRecSize=83 , lBufSize=106 , pColumn= EHRCAT_col , siNumIdx=2 , siPrimaryIdx=1 , pIndex= EHRCAT_idx };
        }
    }
}
