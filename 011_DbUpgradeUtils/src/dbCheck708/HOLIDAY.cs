/*
 * Describes the HOLIDAY table's fixed layout as data: nine column entries with byte spans, two
 * index entries, and a table entry that ties them together. The constructor fills all of it in one
 * pass, and GetTableDefn hands back the table entry. The numbers follow one pattern: each column
 * starts two past the previous lEndPos, lMaxLen equals lEndPos minus lBegPos, and lRecSize is the
 * last lEndPos plus 2.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class HOLIDAY
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> HOLIDAY_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> HOLIDAY_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl HOLIDAY_tab { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return HOLIDAY_tab; }

          /// <summary>
          /// Columns sit back to back with a two-byte gap. Description runs 20..51 (lMaxLen 31), so
          /// StartDate begins at 53. Changing one width shifts every later lBegPos, lEndPos and
          /// lRecSize.
          /// </summary>
          public HOLIDAY()
            { HOLIDAY_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="Clinic", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=3, szName="Description", siType=96, lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=4, szName="StartDate", siType=12, lPrec=1, lBegPos=53, lEndPos=61, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=5, szName="EndDate", siType=12, lPrec=1, lBegPos=63, lEndPos=71, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=6, szName="PartialDay", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=7, szName="StartTime", siType=2, lPrec=10, lBegPos=83, lEndPos=91, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=8, szName="EndTime", siType=2, lPrec=10, lBegPos=93, lEndPos=101, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=9, szName="DisplayDesc", siType=1, lPrec=30, lBegPos=103, lEndPos=134, lMaxLen=31}
                };
              // Each lKeyLen is the sum of lMaxLen plus 2 over the key columns. HOLIDAY_CLINIC
              // uses siColId 2 and 4, giving 10 + 10 = 20.
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="HOLIDAY", siIdxId=1, szName="HOLIDAY_CLINIC", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[2] { 2, 4 } }); }
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="HOLIDAY", siIdxId=2, szName="HOLIDAY_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[1] { 1 } }); }
              HOLIDAY_idx = listLocal_2;
              // siPrimaryIdx is 1 here because the primary entry is the second item added to the
              // index list. This line comes last because it reads the two lists assigned above.
              HOLIDAY_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="HOLIDAY", siNumCol=9, lRecSize=136, lBufSize=174, pColumn=HOLIDAY_col, siNumIdx=2, siPrimaryIdx=1, pIndex=HOLIDAY_idx }; } } }
