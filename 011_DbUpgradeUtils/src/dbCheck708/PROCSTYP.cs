/*
 * Builds the PROCSTYP table description in the constructor and returns it through GetTableDefn.
 * There are four columns and one primary index keyed on the first two. The lists are created
 * before the table descriptor, which takes them as pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCSTYP
   {
 /// <summary>
 /// Four columns, siColId 1 to 4 in list order, matching siNumCol 4.
 /// </summary>
 public List<stHdrOO4Ocol> PROCSTYP_col { get; set; }
 public List<stHdrOO4Oindex> PROCSTYP_idx { get; set; }
 public stHdrOO4Otbl PROCSTYP_tab { get; set;}
      /// <summary>
      /// Returns whatever PROCSTYP_tab holds at call time, normally the constructor's descriptor.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCSTYP_tab;
       }



            public PROCSTYP()
            {
               // Unlike the other tables, the first column here is 7 wide rather than 8: Service
               // has lPrec 6, so lMaxLen is 7 and its slot is 0 to 7. That puts ProcFrom at 9 to
               // 17 and ProcTo at 19 to 27. ServiceType (lPrec 2) is 3 wide, spanning 29 to 32.
               PROCSTYP_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             siColId = 1,
                                             szName = "Service",
                                             siType = 96,
                                             lPrec = 6,
                                             lBegPos = 0,
                                             lEndPos =  7,
                                             lMaxLen =  7

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 2,
                                             szName = "ProcFrom",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 9,
                                             lEndPos =  17,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 3,
                                             szName = "ProcTo",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 19,
                                             lEndPos =  27,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 4,
                                             szName = "ServiceType",
                                             siType = 96,
                                             lPrec = 2,
                                             lBegPos = 29,
                                             lEndPos =  32,
                                             lMaxLen =  3

                        }
               };


                  PROCSTYP_idx = new List<stHdrOO4Oindex>();
                  // Primary, unique key over Service and ProcFrom; ProcTo is not part of it.
                  // lKeyLen is (7 + 2) + (8 + 2) = 19, adding each key column's lMaxLen plus 2.
                  PROCSTYP_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCSTYP",
                                                         siIdxId = 1,
                                                         szName = "PROCSTYP_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 2,
                                                         lKeyLen = 19,
                                             siColIdxId= new short[] { 1,2 }
                  });



                  // lRecSize 34 is ServiceType's lEndPos 32 plus 2. siNumCol 4 and siNumIdx 1 are
                  // typed in and must match the lists.
                  PROCSTYP_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCSTYP",
                                                      siNumCol = 4,
                                                      lRecSize = 34,
                                                      lBufSize = 42,
                                                         pColumn = PROCSTYP_col,
                                                         siNumIdx = 1,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCSTYP_idx
                  };

            }
   }
}
