/*
 * Builds an in-memory description of the IACCESS table: four columns with byte positions, one
 * composite primary index, and a table entry that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class IACCESS
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IACCESS_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IACCESS_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IACCESS_tab { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return IACCESS_tab; }

          /// <summary>
          /// Every column here has siType 2 and lMaxLen 8, so the spans step by 10 bytes from 0 to
          /// 38. lRecSize therefore becomes 38 + 2 = 40.
          /// </summary>
          public IACCESS()
            { IACCESS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="iUser", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="RespiUser", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}
                };
              // The primary key covers iUser and RespiUser (siColId 1 and 2), each adding 8 + 2
              // bytes, for lKeyLen 20. siFldsInKey has to match the array length.
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="IACCESS", siIdxId=1, szName="IACCESS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[2] { 1, 2 } }); }
              IACCESS_idx = listLocal_2;
              // This runs after IACCESS_idx is set, so pIndex is not null. lBufSize 58 is a plain
              // literal rather than a value computed from the columns.
              IACCESS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="IACCESS", siNumCol=4, lRecSize=40, lBufSize=58, pColumn=IACCESS_col, siNumIdx=1, siPrimaryIdx=0, pIndex=IACCESS_idx }; } } }
