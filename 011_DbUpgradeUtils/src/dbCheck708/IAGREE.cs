/*
 * Defines the IAGREE table for the schema check: four columns, one primary index on the first
 * column, and the table entry returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
    { public class IAGREE
        { public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IAGREE_col { get; set; }
          public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IAGREE_idx { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IAGREE_tab { get; set; }
          public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
            { return IAGREE_tab; }

          /// <summary>
          /// DATEAGREED uses siType 12 with lPrec 1 yet still takes an 8-byte slot, so it sits at
          /// 20..28 like the siType 2 columns around it.
          /// </summary>
          public IAGREE()
            { IAGREE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
                { new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=1, szName="IAGREEDID", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=2, szName="IUSER", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=3, szName="DATEAGREED", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8},
                  new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId=4, szName="TIMEAGREED", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}
                };
              // IAGREE_PK keys on siColId 1 (IAGREEDID). Its lKeyLen of 10 is that column's 8
              // bytes plus 2.
              List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> listLocal_2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
              { listLocal_2.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName="IAGREE", siIdxId=1, szName="IAGREE_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[1] { 1 } }); }
              IAGREE_idx = listLocal_2;
              // siPrimaryIdx 0 selects IAGREE_PK, the only entry in IAGREE_idx. This line must
              // stay after both lists are assigned.
              IAGREE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){ szTableName="IAGREE", siNumCol=4, lRecSize=40, lBufSize=58, pColumn=IAGREE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=IAGREE_idx }; } } }
