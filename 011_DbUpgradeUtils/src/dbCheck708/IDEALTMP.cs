/*
 * Provides the IDEALTMP table layout: two siType 96 columns, a primary index on the first, and a
 * table entry that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class IDEALTMP
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IDEALTMP_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IDEALTMP_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IDEALTMP_tab { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return IDEALTMP_tab; }

          /// <summary>
          /// Description spans 9..40 (lPrec 30, lMaxLen 31), which sets lRecSize to 40 + 2 = 42.
          /// </summary>
          public IDEALTMP()
            { IDEALTMP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="IdealTmp", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31}
                };
              // Only IdealTmp is keyed, giving lKeyLen 7 + 2 = 9. IDEALIT uses the same column
              // name and width.
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="IDEALTMP", siIdxId=1, szName="IDEALTMP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[1] { 1 } }); }
              IDEALTMP_idx = listLocal_2;
              // This is built once both lists are in place, so pColumn and pIndex receive non-null
              // values.
              IDEALTMP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="IDEALTMP", siNumCol=2, lRecSize=42, lBufSize=46, pColumn=IDEALTMP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=IDEALTMP_idx }; } } }
