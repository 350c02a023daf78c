/*
 * Describes the SYSBLOB table: four columns, a primary index on Id and a second, non-unique index
 * on Type and Name, with a header that GetTableDefn returns. Columns and indexes are built before
 * the header because its initializer reads both lists.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class SYSBLOB
  {
    public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }
    public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }
    public stHdrOO4Otbl SYSBLOB_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return SYSBLOB_tab;
    }

    public SYSBLOB()
    {
      #region SYSBLOB_col = new List<stHdrOO4Ocol> { ... }
      // Name, of siType 1, takes lPrec 255 plus one as its lMaxLen of 256 and ends at 276. CONTENT
      // then starts two past it, at 278.
      SYSBLOB_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="Id" , siType =2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =2 , szName ="Type" , siType =2 , lPrec =5 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =3 , szName ="Name" , siType =1 , lPrec =255 , lBegPos =20 , lEndPos =276 , lMaxLen =256 } ,
      new stHdrOO4Ocol {  siColId =4 , szName ="CONTENT" , siType =113 , lPrec =1 , lBegPos =278 , lEndPos =762 , lMaxLen =484 }
      };
      #endregion

      #region SYSBLOB_idx = new List<stHdrOO4Oindex> { ... }
      List<stHdrOO4Oindex> SYSBLOB_LstIndex = new List<stHdrOO4Oindex>();
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SYSBLOB";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "SYSBLOB_PRIMARY";
      stHdrOO4Oindex2.siPrimary = 1;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      stHdrOO4Oindex2.lKeyLen = 10;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      SYSBLOB_LstIndex.Add(stHdrOO4Oindex2);
      // A new instance keeps the primary index's fields out of the second one.
      stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SYSBLOB";
      stHdrOO4Oindex2.siIdxId = 2;
      stHdrOO4Oindex2.szName = "SYSBLOB_TYPENAMEKEY";
      stHdrOO4Oindex2.siPrimary = 0;
      stHdrOO4Oindex2.siUnique = 0;
      stHdrOO4Oindex2.siFldsInKey = 2;
      // Type (lMaxLen 8) plus 2 and Name (lMaxLen 256) plus 2 give 10 + 258 = 268.
      stHdrOO4Oindex2.lKeyLen = 268;
      stHdrOO4Oindex2.siColIdxId = new short[2] { 2, 3
};
      SYSBLOB_LstIndex.Add(stHdrOO4Oindex2);
      SYSBLOB_idx = SYSBLOB_LstIndex;
      #endregion

      #region SYSBLOB_tab = new stHdrOO4Otbl { ... }
      // lRecSize 764 is CONTENT's lEndPos 762 plus 2. siPrimaryIdx 0 is the list position of
      // SYSBLOB_PRIMARY, and siNumIdx 2 matches the two entries.
      SYSBLOB_tab = new stHdrOO4Otbl
      {
      szTableName = "SYSBLOB",
      siNumCol = 4,
      lRecSize = 764,
      lBufSize = 774,
      pColumn = SYSBLOB_col,
      siNumIdx = 2,
      siPrimaryIdx = 0,
      pIndex = SYSBLOB_idx
      };
      #endregion
    }
  }
}
