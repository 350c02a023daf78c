/*
 * Sets out the IDEFFORM table: four columns, a primary index over the first two, and the table
 * entry that ties them together for GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class IDEFFORM
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IDEFFORM_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IDEFFORM_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IDEFFORM_tab { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return IDEFFORM_tab; }

          /// <summary>
          /// PatType and FormCode are siType 96 with 7-byte slots at 0..7 and 9..16. Because of
          /// that, the siType 2 columns begin at 18 and 28 instead of on multiples of 10.
          /// </summary>
          public IDEFFORM()
            { IDEFFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="PatType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="FormCode",   siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=3, szName="Access",     siType=2,  lPrec=5, lBegPos=18, lEndPos=26, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=4, szName="Order",      siType=2,  lPrec=10, lBegPos=28, lEndPos=36, lMaxLen=8} };
              // The composite key of PatType plus FormCode gives lKeyLen (7 + 2) + (7 + 2) = 18.
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="IDEFFORM", siIdxId=1, szName="IDEFFORM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18, siColIdxId=new short[2] { 1, 2 } }); }
              IDEFFORM_idx = listLocal_2;
              // lRecSize 38 is Order's lEndPos, 36, plus 2. lBufSize 50 is set separately and does
              // not follow from the spans.
              IDEFFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="IDEFFORM", siNumCol=4, lRecSize=38, lBufSize=50, pColumn=IDEFFORM_col, siNumIdx=1, siPrimaryIdx=0, pIndex=IDEFFORM_idx }; } } }
