/*
 * Describes the IDEALIT table: two siType 96 columns keyed together by one primary index,
 * assembled in the constructor and exposed through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class IDEALIT
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IDEALIT_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IDEALIT_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IDEALIT_tab { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return IDEALIT_tab; }

          /// <summary>
          /// IdealTmp takes lMaxLen 7 (lPrec 6 plus 1), so ApptCode starts at 9 rather than 10 as
          /// in IDEALDET. For the same reason, lRecSize and lKeyLen are 27 instead of 28.
          /// </summary>
          public IDEALIT()
            { IDEALIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="IdealTmp", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="ApptCode", siType=96, lPrec=15, lBegPos=9, lEndPos=25, lMaxLen=16}
                };
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="IDEALIT", siIdxId=1, szName="IDEALIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=27, siColIdxId=new short[2] { 1, 2 } }); }
              IDEALIT_idx = listLocal_2;
              // lBufSize stays 30 even though lRecSize is 27, so it does not follow from the
              // column spans.
              IDEALIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="IDEALIT", siNumCol=2, lRecSize=27, lBufSize=30, pColumn=IDEALIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=IDEALIT_idx }; } } }
