/*
 * Constructs the DISPREQ table schema: eleven columns, three indexes kept in name order, and a
 * header that records which index is primary. Every value is a literal. GetTableDefn returns the
 * header, which is built last in the constructor, after the column and index lists it reads.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DISPREQ
    {

        public List<stHdrOO4Ocol> DISPREQ_col { get; set; }
        public List<stHdrOO4Oindex> DISPREQ_idx { get; set; }
 
        public stHdrOO4Otbl DISPREQ_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
        {
            return DISPREQ_tab;
        }

      public DISPREQ() {
      // Positions chain with a two-byte gap: Order ends at 31 and DispCode starts at 33. A 0x60
      // column spans lPrec plus 1 bytes, so KitType runs from 52 to 59 (7 bytes).
      DISPREQ_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "DispReq", siType = 0x2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 0x60,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 0x2,lPrec = 10,lBegPos = 23,lEndPos = 31,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 4, szName = "DispCode", siType = 0x60,lPrec = 6,lBegPos = 33,lEndPos = 40,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 5, szName = "Type", siType = 0x2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 6, szName = "KitType", siType = 0x60,lPrec = 6,lBegPos = 52,lEndPos = 59,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 7, szName = "Sundry", siType = 0x60,lPrec = 6,lBegPos = 61,lEndPos = 68,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 8, szName = "Date", siType = 0xc,lPrec = 1,lBegPos = 70,lEndPos = 78,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 9, szName = "Time", siType = 0x2,lPrec = 10,lBegPos = 80,lEndPos = 88,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 10, szName = "DateOut", siType = 0xc,lPrec = 1,lBegPos = 90,lEndPos = 98,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 11, szName = "TimeOut", siType = 0x2,lPrec = 10,lBegPos = 100,lEndPos = 108,lMaxLen = 8}};
      List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();

      // The key is on DateOut (siColId 10, 8 bytes), so lKeyLen is 10. This entry comes first only
      // because the entries are sorted by name.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPREQ",siIdxId = 1,szName = "DISPREQ_DATEOUT",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10, siColIdxId =new short[] {10}}) ;
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPREQ",siIdxId = 2,szName = "DISPREQ_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId =new short[] {1}}) ;
      // Provider is 11 bytes long, so lKeyLen is 11+2=13.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPREQ",siIdxId = 3,szName = "DISPREQ_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 13, siColIdxId =new short[] {2}}) ;
      DISPREQ_idx = tmpidx;
      // siPrimaryIdx 1 is the zero-based slot of DISPREQ_PRIMARY (siIdxId 2) in tmpidx, and it
      // must move if the list order changes. lRecSize 110 is TimeOut's lEndPos (108) plus 2.
      DISPREQ_tab = new stHdrOO4Otbl()
        {szTableName = "DISPREQ",siNumCol = 11,lRecSize = 110,lBufSize = 154,pColumn = DISPREQ_col,siNumIdx = 3,siPrimaryIdx = 1,pIndex = DISPREQ_idx};
       
      }
    }
}
