/*
 * Builds a fixed in-memory description of the DISPHIS table in its constructor: 18 column
 * definitions with byte positions, five index definitions that refer to columns by siColId, and a
 * table header that ties both lists together with record sizes. GetTableDefn returns that header
 * without recomputing anything. The column and index lists must be filled before the header is
 * created, because the header's initializer reads them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class DISPHIS
    {

        public List<stHdrOO4Ocol> DISPHIS_col { get; set; }
        public List<stHdrOO4Oindex> DISPHIS_idx { get; set; }
 
        public stHdrOO4Otbl DISPHIS_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
        {
            return DISPHIS_tab;
        }

      public DISPHIS() {
      // Each column starts two bytes past the previous lEndPos, and lMaxLen equals lEndPos minus
      // lBegPos. For example, Provider runs from 10 to 21 (11 bytes), starting two bytes after
      // DispHis ends at 8. Columns with siType 0x60 have lMaxLen one more than lPrec (Kit: 30
      // gives 31), while every 0x2 and 0xc column is 8 bytes long.
      DISPHIS_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "DispHis", siType = 0x2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 0x60,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},new stHdrOO4Ocol() { siColId = 3, szName = "DispCode", siType = 0x60,lPrec = 6,lBegPos = 23,lEndPos = 30,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 0x2,lPrec = 5,lBegPos = 32,lEndPos = 40,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 5, szName = "Kit", siType = 0x60,lPrec = 30,lBegPos = 42,lEndPos = 73,lMaxLen = 31},new stHdrOO4Ocol() { siColId = 6, szName = "Sundry", siType = 0x60,lPrec = 6,lBegPos = 75,lEndPos = 82,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 7, szName = "IsIn", siType = 0x2,lPrec = 5,lBegPos = 84,lEndPos = 92,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 8, szName = "DateOut", siType = 0xc,lPrec = 1,lBegPos = 94,lEndPos = 102,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 9, szName = "TimeOut", siType = 0x2,lPrec = 10,lBegPos = 104,lEndPos = 112,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 10, szName = "DateIn", siType = 0xc,lPrec = 1,lBegPos = 114,lEndPos = 122,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 11, szName = "TimeIn", siType = 0x2,lPrec = 10,lBegPos = 124,lEndPos = 132,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 12, szName = "ChargeStatus", siType = 0x2,lPrec = 5,lBegPos = 134,lEndPos = 142,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 13, szName = "Appointment", siType = 0x2,lPrec = 10,lBegPos = 144,lEndPos = 152,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 14, szName = "AuditOut", siType = 0x2,lPrec = 10,lBegPos = 154,lEndPos = 162,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 15, szName = "AuditIn", siType = 0x2,lPrec = 10,lBegPos = 164,lEndPos = 172,lMaxLen = 8},new stHdrOO4Ocol() { siColId = 16, szName = "DispCodeIn", siType = 0x60,lPrec = 6,lBegPos = 174,lEndPos = 181,lMaxLen = 7},new stHdrOO4Ocol() { siColId = 17, szName = "OuterBarCode", siType = 0x60,lPrec = 30,lBegPos = 183,lEndPos = 214,lMaxLen = 31},new stHdrOO4Ocol() { siColId = 18, szName = "Override", siType = 0x2,lPrec = 5,lBegPos = 216,lEndPos = 224,lMaxLen = 8}};
      List<stHdrOO4Oindex> tmpidx = new List<stHdrOO4Oindex>();

      // Indexes are listed in name order and refer to columns by their 1-based siColId. lKeyLen is
      // the sum, over the key columns, of lMaxLen plus 2, so Appointment (8 bytes) gives 10 and
      // Kit (31 bytes) gives 33.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPHIS",siIdxId = 1,szName = "DISPHIS_APPOINTMENT",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10, siColIdxId =new short[] {13}}) ;
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPHIS",siIdxId = 2,szName = "DISPHIS_KIT",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 33, siColIdxId =new short[] {5}}) ;
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPHIS",siIdxId = 3,szName = "DISPHIS_OUTERBARCODE",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 33, siColIdxId =new short[] {17}}) ;
      // Only this entry has siPrimary and siUnique set to 1.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPHIS",siIdxId = 4,szName = "DISPHIS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10, siColIdxId =new short[] {1}}) ;
      // This is a two-column key on Provider (11 bytes) and Sundry (7 bytes), so lKeyLen is
      // (11+2)+(7+2)=22.
      tmpidx.Add(new stHdrOO4Oindex(){szTableName = "DISPHIS",siIdxId = 5,szName = "DISPHIS_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 22, siColIdxId =new short[] {2,6}}) ;
      DISPHIS_idx = tmpidx;
      // lRecSize 226 is the last lEndPos (224) plus 2. siPrimaryIdx 3 is the zero-based position
      // of DISPHIS_PRIMARY (siIdxId 4) in tmpidx, so reordering the index list means updating it,
      // and siNumIdx must stay equal to the entry count.
      DISPHIS_tab = new stHdrOO4Otbl()
        {szTableName = "DISPHIS",siNumCol = 18,lRecSize = 226,lBufSize = 306,pColumn = DISPHIS_col,siNumIdx = 5,siPrimaryIdx = 3,pIndex = DISPHIS_idx};
       
      }
    }
}
