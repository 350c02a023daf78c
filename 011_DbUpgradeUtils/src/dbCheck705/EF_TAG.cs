/*
 * Defines the EF_TAG table layout: four columns, three indexes and a header tying them together,
 * all fixed in the constructor and returned through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_TAG
    {
        public List<stHdrOO4Ocol>  EF_TAG_col { get; set; }
        public List<stHdrOO4Oindex>  EF_TAG_idx { get; set; }
        public stHdrOO4Otbl  EF_TAG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EF_TAG_tab; }
        public EF_TAG()
        {
            // FormId spans 35 to 68 because Id ends at 33 and the next column starts 2 later.
            // Audit ends at 1081, which gives the record size of 1083.
            EF_TAG_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Tag", siType = 1, lPrec = 1000, lBegPos = 70, lEndPos = 1071, lMaxLen = 1001 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1073, lEndPos = 1081, lMaxLen = 8 }, 
            };
            // Only EF_TAG_PK is flagged primary and unique. EF_TAG_FORMKEY indexes FormId:
            // siColIdxId holds siColId 2, not a list position, and its lKeyLen is 33 + 2 = 35.
            EF_TAG_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EF_TAG"  , siIdxId=1 , szName ="EF_TAG_AUDITKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId= new Int16[] {4,}},
                new stHdrOO4Oindex { szTableName ="EF_TAG"  , siIdxId=2 , szName ="EF_TAG_FORMKEY"  , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {2,}},
                new stHdrOO4Oindex { szTableName ="EF_TAG"  , siIdxId=3 , szName ="EF_TAG_PK"  , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=35 , siColIdxId= new Int16[] {1,}},
            };
            // siPrimaryIdx 2 is EF_TAG_PK's zero-based position in the index list, one less than
            // its siIdxId of 3.
            EF_TAG_tab = new stHdrOO4Otbl {szTableName="EF_TAG" , siNumCol=4 , lRecSize=1083 , lBufSize=1090 , pColumn= EF_TAG_col , siNumIdx=3 , siPrimaryIdx=2 , pIndex= EF_TAG_idx };
        }
    }
}
