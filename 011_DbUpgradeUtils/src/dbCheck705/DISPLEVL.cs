/*
 * Describes the three-column DISPLEVL table and its single two-column primary index, both built
 * once in the constructor and returned unchanged by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DISPLEVL
    {

        public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
        public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
 
        public stHdrOO4Otbl DISPLEVL_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
        {
            return DISPLEVL_tab;
        }

      public DISPLEVL() {
      DISPLEVL_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "DispCode", siType = 0x60,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 2, szName = "KitType", siType = 0x60,lPrec = 6,lBegPos = 9,lEndPos = 16,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 3, szName = "MinLevel", siType = 0x2,lPrec = 5,lBegPos = 18,lEndPos = 26,lMaxLen = 8}};
      List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();

      // The key is on DispCode and KitType, 7 bytes each, so lKeyLen is (7+2)+(7+2)=18.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPLEVL",siIdxId = 1,szName = "DISPLEVL_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 18, siColIdxId =new short[] {1,2}}) ;
      DISPLEVL_idx = tmpidx;
      // lRecSize 28 is MinLevel's lEndPos (26) plus 2. siPrimaryIdx is 0 because the only index in
      // the list is the primary one.
      DISPLEVL_tab = new stHdrOO4Otbl()
        {szTableName = "DISPLEVL",siNumCol = 3,lRecSize = 28,lBufSize = 34,pColumn = DISPLEVL_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = DISPLEVL_idx};
       
      }
    }
}
