/*
 * Builds the PROCRULE table description of four columns and one primary index in the constructor,
 * and returns it through GetTableDefn. The lists are built first because the table descriptor
 * takes them as pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCRULE
   {
 /// <summary>
 /// Four columns, siColId 1 to 4 in list order, matching siNumCol 4.
 /// </summary>
 public List<stHdrOO4Ocol> PROCRULE_col { get; set; }
 public List<stHdrOO4Oindex> PROCRULE_idx { get; set; }
 public stHdrOO4Otbl PROCRULE_tab { get; set;}
      /// <summary>
      /// Returns the constructor's descriptor, or whatever has since been assigned through the
      /// public PROCRULE_tab setter.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCRULE_tab;
       }



            public PROCRULE()
            {
               // Procedure and PreReqProcedure share the same shape (siType 96, lPrec 7, lMaxLen
               // 8). The two siType 2 columns between them are 8 wide each, so the slots run 0-8,
               // 10-18, 20-28 and 30-38.
               PROCRULE_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             // Procedure is the sole key column. PreReqProcedure
                                             // has no index in this description.
                                             siColId = 1,
                                             szName = "Procedure",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 0,
                                             lEndPos =  8,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 2,
                                             szName = "MaxPerVisit",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 10,
                                             lEndPos =  18,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 3,
                                             szName = "MaxPerTooth",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 20,
                                             lEndPos =  28,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 4,
                                             szName = "PreReqProcedure",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 30,
                                             lEndPos =  38,
                                             lMaxLen =  8

                        }
               };


                  PROCRULE_idx = new List<stHdrOO4Oindex>();
                  // Primary, unique key on Procedure, so there is at most one row per Procedure.
                  // lKeyLen 10 is its lMaxLen 8 plus 2.
                  PROCRULE_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCRULE",
                                                         siIdxId = 1,
                                                         szName = "PROCRULE_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 1,
                                                         lKeyLen = 10,
                                             siColIdxId= new short[] { 1 }
                  });



                  // lRecSize 40 is PreReqProcedure's lEndPos 38 plus 2. siNumIdx 1 matches the
                  // single Add above.
                  PROCRULE_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCRULE",
                                                      siNumCol = 4,
                                                      lRecSize = 40,
                                                      lBufSize = 54,
                                                         pColumn = PROCRULE_col,
                                                         siNumIdx = 1,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCRULE_idx
                  };

            }
   }
}
