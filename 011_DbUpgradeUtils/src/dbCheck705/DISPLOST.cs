/*
 * Holds the fixed schema of the DISPLOST table: eleven columns laid out back to back with two-byte
 * gaps, one primary index on the first column, and a table header built from both lists at the end
 * of the constructor. GetTableDefn returns that header as stored.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DISPLOST
    {

        public List<stHdrOO4Ocol> DISPLOST_col { get; set; }
        public List<stHdrOO4Oindex> DISPLOST_idx { get; set; }
 
        public stHdrOO4Otbl DISPLOST_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
        {
            return DISPLOST_tab;
        }

      public DISPLOST() {
      // Offsets follow the two-byte gap rule: Kit ends at 83 and Item begins at 85. Kit is a 0x60
      // column, so its length is lPrec 30 plus 1.
      DISPLOST_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "DispLost", siType = 0x2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 0x60,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},new stHdrOO4Ocol() { siColId = 3, szName = "DispCode", siType = 0x60,lPrec = 6,lBegPos = 23,lEndPos = 30,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 4, szName = "Returned", siType = 0x2,lPrec = 5,lBegPos = 32,lEndPos = 40,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 5, szName = "Type", siType = 0x2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 6, szName = "Kit", siType = 0x60,lPrec = 30,lBegPos = 52,lEndPos = 83,lMaxLen = 31},new stHdrOO4Ocol() { siColId = 7, szName = "Item", siType = 0x2,lPrec = 10,lBegPos = 85,lEndPos = 93,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 8, szName = "Sundry", siType = 0x60,lPrec = 6,lBegPos = 95,lEndPos = 102,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 9, szName = "Date", siType = 0xc,lPrec = 1,lBegPos = 104,lEndPos = 112,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 10, szName = "DReason", siType = 0x60,lPrec = 6,lBegPos = 114,lEndPos = 121,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 0x2,lPrec = 5,lBegPos = 123,lEndPos = 131,lMaxLen = 8}};
      List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();

      // This is the only index, on DispLost (siColId 1, 8 bytes), so lKeyLen is 8+2=10, and it is
      // marked both primary and unique.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPLOST",siIdxId = 1,szName = "DISPLOST_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId =new short[] {1}}) ;
      DISPLOST_idx = tmpidx;
      // siNumCol 11 and siNumIdx 1 must match the list counts above. lRecSize 133 is Deleted's
      // lEndPos (131) plus 2.
      DISPLOST_tab = new stHdrOO4Otbl()
        {szTableName = "DISPLOST",siNumCol = 11,lRecSize = 133,lBufSize = 162,pColumn = DISPLOST_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = DISPLOST_idx};
       
      }
    }
}
