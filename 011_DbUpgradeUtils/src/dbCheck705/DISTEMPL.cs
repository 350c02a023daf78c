/*
 * Describes the three-column DISTEMPL table with one primary index over Provider and Template,
 * built in the constructor and returned as it is by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DISTEMPL
    {

        public List<stHdrOO4Ocol> DISTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> DISTEMPL_idx { get; set; }
 
        public stHdrOO4Otbl DISTEMPL_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
        {
            return DISTEMPL_tab;
        }

      public DISTEMPL() {
      // Template starts at 13, two bytes past Provider's end at 11. Description spans 22 to 53,
      // which is lPrec 30 plus 1 bytes.
      DISTEMPL_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Provider", siType = 0x60,lPrec = 10,lBegPos = 0,lEndPos = 11,lMaxLen = 11},new stHdrOO4Ocol() { siColId = 2, szName = "Template", siType = 0x60,lPrec = 6,lBegPos = 13,lEndPos = 20,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 0x60,lPrec = 30,lBegPos = 22,lEndPos = 53,lMaxLen = 31}};
      List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();

      // The key is on Provider (11 bytes) and Template (7 bytes), so lKeyLen is (11+2)+(7+2)=22.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISTEMPL",siIdxId = 1,szName = "DISTEMPL_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 22, siColIdxId =new short[] {1,2}}) ;
      DISTEMPL_idx = tmpidx;
      // lRecSize 55 is Description's lEndPos (53) plus 2. siPrimaryIdx is 0 because the primary
      // index is the only entry.
      DISTEMPL_tab = new stHdrOO4Otbl()
        {szTableName = "DISTEMPL",siNumCol = 3,lRecSize = 55,lBufSize = 62,pColumn = DISTEMPL_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = DISTEMPL_idx};
       
      }
    }
}
