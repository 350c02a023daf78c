/*
 * Describes the TCUNLOCK table: six columns, a primary index on TCUnlock and a three-column index
 * on User, Patient and Expires, plus the header that GetTableDefn returns. The constructor builds
 * the columns, then the indexes, then the header, which reads both lists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class TCUNLOCK
  {
    public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
    public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }
    public stHdrOO4Otbl TCUNLOCK_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return TCUNLOCK_tab;
    }

    public TCUNLOCK()
    {
      #region TCUNLOCK_col = new List<stHdrOO4Ocol> { ... }
      // All six columns are 8 long at a stride of 10, so column n spans from 10 × (n − 1) to that
      // value plus 8. Expires, of siType 12, keeps the same width as the siType 2 columns.
      TCUNLOCK_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="TCUnlock" , siType =2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =2 , szName ="User" , siType =2 , lPrec =10 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =3 , szName ="Patient" , siType =2 , lPrec =10 , lBegPos =20 , lEndPos =28 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =4 , szName ="Expires" , siType =12 , lPrec =1 , lBegPos =30 , lEndPos =38 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =5 , szName ="AppUser" , siType =2 , lPrec =10 , lBegPos =40 , lEndPos =48 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =6 , szName ="Audit" , siType =2 , lPrec =10 , lBegPos =50 , lEndPos =58 , lMaxLen =8 }
      };
      #endregion

      #region TCUNLOCK_idx = new List<stHdrOO4Oindex> { ... }
      List<stHdrOO4Oindex> TCUNLOCK_LstIndex = new List<stHdrOO4Oindex>();
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "TCUNLOCK";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "TCUNLOCK_PRIMARY";
      stHdrOO4Oindex2.siPrimary = 1;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      stHdrOO4Oindex2.lKeyLen = 10;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      TCUNLOCK_LstIndex.Add(stHdrOO4Oindex2);
      // A new instance is created so none of the primary index's values leak into the second
      // index.
      stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "TCUNLOCK";
      stHdrOO4Oindex2.siIdxId = 2;
      stHdrOO4Oindex2.szName = "TCUNLOCK_USERPATIENTKEY";
      stHdrOO4Oindex2.siPrimary = 0;
      stHdrOO4Oindex2.siUnique = 0;
      stHdrOO4Oindex2.siFldsInKey = 3;
      // Three columns of length 8, each plus 2, give 30. siColIdxId holds siColId values 2, 3 and
      // 4 in the order listed.
      stHdrOO4Oindex2.lKeyLen = 30;
      stHdrOO4Oindex2.siColIdxId = new short[3] { 2, 3, 4
};
      TCUNLOCK_LstIndex.Add(stHdrOO4Oindex2);
      TCUNLOCK_idx = TCUNLOCK_LstIndex;
      #endregion

      #region TCUNLOCK_tab = new stHdrOO4Otbl { ... }
      // lRecSize 60 is Audit's lEndPos 58 plus 2. siPrimaryIdx 0 is the place of TCUNLOCK_PRIMARY
      // in the list.
      TCUNLOCK_tab = new stHdrOO4Otbl
      {
      szTableName = "TCUNLOCK",
      siNumCol = 6,
      lRecSize = 60,
      lBufSize = 90,
      pColumn = TCUNLOCK_col,
      siNumIdx = 2,
      siPrimaryIdx = 0,
      pIndex = TCUNLOCK_idx
      };
      #endregion
    }
  }
}
