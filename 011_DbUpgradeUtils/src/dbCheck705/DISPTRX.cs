/*
 * Defines the DISPTRX table in memory: ten columns, a primary index on the first column and a
 * second index on Provider with siUnique 0. All of it is wrapped in a header built at the end of
 * the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DISPTRX
    {

        public List<stHdrOO4Ocol> DISPTRX_col { get; set; }
        public List<stHdrOO4Oindex> DISPTRX_idx { get; set; }
 
        public stHdrOO4Otbl DISPTRX_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
        {
            return DISPTRX_tab;
        }

      public DISPTRX() {
      // Total is the one 0x2 column with lPrec 0, yet it still takes 8 bytes (75 to 83). Across
      // these tables, the length of a 0x2 column does not depend on lPrec.
      DISPTRX_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "DispTrx", siType = 0x2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 0x60,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 0xc,lPrec = 1,lBegPos = 23,lEndPos = 31,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 4, szName = "DICharge", siType = 0x60,lPrec = 6,lBegPos = 33,lEndPos = 40,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 0x60,lPrec = 30,lBegPos = 42,lEndPos = 73,lMaxLen = 31},new stHdrOO4Ocol() { siColId = 6, szName = "Total", siType = 0x2,lPrec = 0,lBegPos = 75,lEndPos = 83,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 7, szName = "CreateDate", siType = 0xc,lPrec = 1,lBegPos = 85,lEndPos = 93,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 0x2,lPrec = 5,lBegPos = 95,lEndPos = 103,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 9, szName = "User", siType = 0x2,lPrec = 10,lBegPos = 105,lEndPos = 113,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 10, szName = "DispLost", siType = 0x2,lPrec = 10,lBegPos = 115,lEndPos = 123,lMaxLen = 8}};
      List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();

      // The primary index is listed first here, so siPrimaryIdx is 0. Its key is DispTrx, whose 8
      // bytes plus 2 give lKeyLen 10.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPTRX",siIdxId = 1,szName = "DISPTRX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId =new short[] {1}}) ;
      // The Provider key is 11 bytes plus 2, which gives lKeyLen 13.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPTRX",siIdxId = 2,szName = "DISPTRX_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 13, siColIdxId =new short[] {2}}) ;
      DISPTRX_idx = tmpidx;
      // lRecSize 125 is DispLost's lEndPos (123) plus 2. siNumIdx 2 matches the two entries added
      // above.
      DISPTRX_tab = new stHdrOO4Otbl()
        {szTableName = "DISPTRX",siNumCol = 10,lRecSize = 125,lBufSize = 170,pColumn = DISPTRX_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = DISPTRX_idx};
       
      }
    }
}
