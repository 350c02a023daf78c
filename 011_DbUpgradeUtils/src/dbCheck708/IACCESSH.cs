/*
 * Holds the IACCESSH table layout as data: five columns, a single-column primary index, and a
 * table entry combining them, all set in the constructor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class IACCESSH
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IACCESSH_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IACCESSH_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IACCESSH_tab { get; set; }
          /// <summary>
          /// Returns whatever IACCESSH_tab holds at call time. Because the setter is public, a
          /// reassignment elsewhere changes this result.
          /// </summary>
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return IACCESSH_tab; }

          /// <summary>
          /// The columns repeat those of IACCESS with iAccessH inserted first. That pushes every
          /// later span forward by 10 bytes; for example, iUser moves from 0..8 to 10..18.
          /// </summary>
          public IACCESSH()
            { IACCESSH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="iAccessH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="iUser", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=3, szName="RespiUser", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8}
                };
              // Only iAccessH is keyed, so lKeyLen is its lMaxLen of 8 plus 2.
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="IACCESSH", siIdxId=1, szName="IACCESSH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[1] { 1 } }); }
              IACCESSH_idx = listLocal_2;
              // siNumCol 5 and siNumIdx 1 repeat the list counts and must be updated along with
              // them. lRecSize 50 is the last lEndPos, 48, plus 2.
              IACCESSH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="IACCESSH", siNumCol=5, lRecSize=50, lBufSize=74, pColumn=IACCESSH_col, siNumIdx=1, siPrimaryIdx=0, pIndex=IACCESSH_idx }; } } }
