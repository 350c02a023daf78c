/*
 * Lays out the two-column IDEALDET table and its single composite primary index, bundling them
 * into the table entry returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class IDEALDET
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IDEALDET_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IDEALDET_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IDEALDET_tab { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return IDEALDET_tab; }

          /// <summary>
          /// ApptCode is siType 96 with lPrec 15 and lMaxLen 16, one more than lPrec. It starts at
          /// 10, after IdealSchId's 8 bytes and the 2-byte gap.
          /// </summary>
          public IDEALDET()
            { IDEALDET_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="IdealSchId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="ApptCode", siType=96, lPrec=15, lBegPos=10, lEndPos=26, lMaxLen=16}
                };
              // The key spans both columns, so lKeyLen is (8 + 2) + (16 + 2) = 28, the same as
              // lRecSize here.
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="IDEALDET", siIdxId=1, szName="IDEALDET_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=28, siColIdxId=new short[2] { 1, 2 } }); }
              IDEALDET_idx = listLocal_2;
              IDEALDET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="IDEALDET", siNumCol=2, lRecSize=28, lBufSize=30, pColumn=IDEALDET_col, siNumIdx=1, siPrimaryIdx=0, pIndex=IDEALDET_idx }; } } }
