/*
 * Defines the SWIPE table layout: seventeen columns, all of siType 2, one primary index on Id, and
 * a header that GetTableDefn returns. The constructor must fill the column and index lists before
 * the header, because the header's initializer reads them.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class SWIPE
  {
    public List<stHdrOO4Ocol> SWIPE_col { get; set; }
    public List<stHdrOO4Oindex> SWIPE_idx { get; set; }
    public stHdrOO4Otbl SWIPE_tab { get; set; }
    /// <summary>
    /// Gives back the header built in the constructor, or whatever has been assigned to SWIPE_tab
    /// since.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return SWIPE_tab;
    }

    public SWIPE()
    {
      #region SWIPE_col = new List<stHdrOO4Ocol> { ... }
      // Every column is 8 long at a stride of 10, so column n begins at 10 × (n − 1) and ends 8
      // later. For example, DisciplineEnd (column 17) spans 160 to 168. After Id, the columns
      // repeat in groups of Track, Start and End.
      SWIPE_col = new List<stHdrOO4Ocol>
      {
      new stHdrOO4Ocol {  siColId =1 , szName ="Id" , siType =2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =2 , szName ="NoOfTracks" , siType =2 , lPrec =5 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =3 , szName ="UserIDTrack" , siType =2 , lPrec =5 , lBegPos =20 , lEndPos =28 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =4 , szName ="UserIDStart" , siType =2 , lPrec =5 , lBegPos =30 , lEndPos =38 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =5 , szName ="UserIDEnd" , siType =2 , lPrec =5 , lBegPos =40 , lEndPos =48 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =6 , szName ="PasswordTrack" , siType =2 , lPrec =5 , lBegPos =50 , lEndPos =58 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =7 , szName ="PasswordStart" , siType =2 , lPrec =5 , lBegPos =60 , lEndPos =68 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =8 , szName ="PasswordEnd" , siType =2 , lPrec =5 , lBegPos =70 , lEndPos =78 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =9 , szName ="EffectiveDateTrack" , siType =2 , lPrec =5 , lBegPos =80 , lEndPos =88 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =10 , szName ="EffectiveDateStart" , siType =2 , lPrec =5 , lBegPos =90 , lEndPos =98 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =11 , szName ="EffectiveDateEnd" , siType =2 , lPrec =5 , lBegPos =100 , lEndPos =108 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =12 , szName ="ExpiryDateTrack" , siType =2 , lPrec =5 , lBegPos =110 , lEndPos =118 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =13 , szName ="ExpiryDateStart" , siType =2 , lPrec =5 , lBegPos =120 , lEndPos =128 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =14 , szName ="ExpiryDateEnd" , siType =2 , lPrec =5 , lBegPos =130 , lEndPos =138 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =15 , szName ="DisciplineTrack" , siType =2 , lPrec =5 , lBegPos =140 , lEndPos =148 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =16 , szName ="DisciplineStart" , siType =2 , lPrec =5 , lBegPos =150 , lEndPos =158 , lMaxLen =8 } ,
      new stHdrOO4Ocol {  siColId =17 , szName ="DisciplineEnd" , siType =2 , lPrec =5 , lBegPos =160 , lEndPos =168 , lMaxLen =8 }
      };
      #endregion

      #region SWIPE_idx = new List<stHdrOO4Oindex> { ... }
      List<stHdrOO4Oindex> SWIPE_LstIndex = new List<stHdrOO4Oindex>();
      stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
      stHdrOO4Oindex2.szTableName = "SWIPE";
      stHdrOO4Oindex2.siIdxId = 1;
      stHdrOO4Oindex2.szName = "SWIPE_PRIMARY";
      // siPrimary and siUnique are both 1, marking this as the table's primary, unique key.
      stHdrOO4Oindex2.siPrimary = 1;
      stHdrOO4Oindex2.siUnique = 1;
      stHdrOO4Oindex2.siFldsInKey = 1;
      // The key is on Id alone, so lMaxLen 8 plus 2 gives an lKeyLen of 10.
      stHdrOO4Oindex2.lKeyLen = 10;
      stHdrOO4Oindex2.siColIdxId = new short[1] { 1
};
      SWIPE_LstIndex.Add(stHdrOO4Oindex2);
      SWIPE_idx = SWIPE_LstIndex;
      #endregion

      #region SWIPE_tab = new stHdrOO4Otbl { ... }
      // lRecSize 170 is the last lEndPos 168 plus 2, while lBufSize is a separate value not
      // derived from anything in this file. siPrimaryIdx 0 is the list position of SWIPE_PRIMARY,
      // the only index, which is why siNumIdx is 1.
      SWIPE_tab = new stHdrOO4Otbl
      {
      szTableName = "SWIPE",
      siNumCol = 17,
      lRecSize = 170,
      lBufSize = 266,
      pColumn = SWIPE_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = SWIPE_idx
      };
      #endregion
    }
  }
}
