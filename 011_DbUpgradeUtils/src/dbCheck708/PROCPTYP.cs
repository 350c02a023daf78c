/*
 * Builds the PROCPTYP table description in the constructor and returns it through GetTableDefn.
 * There are three columns and one primary index whose key spans two of them. The lists are built
 * before the table descriptor, which takes them as pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCPTYP
   {
 /// <summary>
 /// Three columns, siColId 1 to 3 in list order, matching siNumCol 3.
 /// </summary>
 public List<stHdrOO4Ocol> PROCPTYP_col { get; set; }
 public List<stHdrOO4Oindex> PROCPTYP_idx { get; set; }
 public stHdrOO4Otbl PROCPTYP_tab { get; set;}
      /// <summary>
      /// Returns PROCPTYP_tab as it stands, which is the constructor's value unless the public
      /// setter has replaced it.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCPTYP_tab;
       }



            public PROCPTYP()
            {
               // Code (lPrec 7) and ProdType (lPrec 1) are siType 96, so lMaxLen is lPrec + 1: 8
               // and 2. Their slots are 0 to 8 and 10 to 12, and Type, siType 2 and 8 wide,
               // follows at 14 to 22.
               PROCPTYP_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             siColId = 1,
                                             szName = "Code",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 0,
                                             lEndPos =  8,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 2,
                                             szName = "ProdType",
                                             siType = 96,
                                             lPrec = 1,
                                             lBegPos = 10,
                                             lEndPos =  12,
                                             lMaxLen =  2

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 3,
                                             szName = "Type",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 14,
                                             lEndPos =  22,
                                             lMaxLen =  8

                        }
               };


                  PROCPTYP_idx = new List<stHdrOO4Oindex>();
                  // The primary, unique key is composite over Code and ProdType (siColIdxId 1 and
                  // 2), so one Code may appear once per ProdType. lKeyLen adds lMaxLen + 2 per
                  // column: (8 + 2) + (2 + 2) = 14.
                  PROCPTYP_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCPTYP",
                                                         siIdxId = 1,
                                                         szName = "PROCPTYP_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 2,
                                                         lKeyLen = 14,
                                             siColIdxId= new short[] { 1,2 }
                  });



                  // lRecSize 24 is Type's lEndPos 22 plus 2. siNumIdx 1 matches the single Add
                  // above.
                  PROCPTYP_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCPTYP",
                                                      siNumCol = 3,
                                                      lRecSize = 24,
                                                      lBufSize = 26,
                                                         pColumn = PROCPTYP_col,
                                                         siNumIdx = 1,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCPTYP_idx
                  };

            }
   }
}
