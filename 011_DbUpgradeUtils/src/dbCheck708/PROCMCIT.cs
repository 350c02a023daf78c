/*
 * Builds the PROCMCIT table description in the constructor and returns it through GetTableDefn.
 * There are nine column descriptors, two index descriptors and a table descriptor that takes the
 * lists as pColumn and pIndex, so the lists are created before it. The last column, Text, has a
 * 4001-wide slot and accounts for nearly all of the 4082-wide record. The primary key is on the
 * fourth column rather than the first, so index entries must be read by siColId, not by list
 * order.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCMCIT
   {
 /// <summary>
 /// Nine columns, siColId 1 to 9 in list order. siNumCol in the table descriptor repeats that
 /// count.
 /// </summary>
 public List<stHdrOO4Ocol> PROCMCIT_col { get; set; }
 /// <summary>
 /// Two index descriptors. The primary one is added first, to match siPrimaryIdx = 0.
 /// </summary>
 public List<stHdrOO4Oindex> PROCMCIT_idx { get; set; }
 public stHdrOO4Otbl PROCMCIT_tab { get; set;}
      /// <summary>
      /// Returns the stored descriptor unchanged. It depends on the constructor having set
      /// PROCMCIT_tab, or on a later assignment through the public setter.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCMCIT_tab;
       }



            public PROCMCIT()
            {
               // Slots follow lEndPos = lBegPos + lMaxLen, with a 2-wide gap before the next
               // lBegPos. Text is siType 1 with lPrec 4000, so lMaxLen is 4001 and the slot runs
               // 79 to 4080. SiteGroup (siType 96, lPrec 6) has lMaxLen 7 and a slot of 70 to 77.
               // The siType 2 columns each take 8, even ProcMcIt with lPrec 10.
               PROCMCIT_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             // ProcMc and Procedure, columns 1 and 2, form the
                                             // secondary index below. ProcMcIt, column 4, is the
                                             // primary key.
                                             siColId = 1,
                                             szName = "ProcMc",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 0,
                                             lEndPos =  8,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 2,
                                             szName = "Procedure",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 10,
                                             lEndPos =  18,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 3,
                                             szName = "Order",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 20,
                                             lEndPos =  28,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 4,
                                             szName = "ProcMcIt",
                                             siType = 2,
                                             lPrec = 10,
                                             lBegPos = 30,
                                             lEndPos =  38,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 5,
                                             szName = "ItemType",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 40,
                                             lEndPos =  48,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 6,
                                             szName = "Number",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 50,
                                             lEndPos =  58,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 7,
                                             szName = "Factored",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 60,
                                             lEndPos =  68,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 8,
                                             szName = "SiteGroup",
                                             siType = 96,
                                             lPrec = 6,
                                             lBegPos = 70,
                                             lEndPos =  77,
                                             lMaxLen =  7

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 9,
                                             szName = "Text",
                                             siType = 1,
                                             lPrec = 4000,
                                             lBegPos = 79,
                                             lEndPos =  4080,
                                             lMaxLen =  4001

                        }
               };


                  // Filled by Add in order, so the primary entry sits at position 0, which
                  // siPrimaryIdx refers to.
                  PROCMCIT_idx = new List<stHdrOO4Oindex>();
                  // Primary, unique key on column 4 (ProcMcIt). lKeyLen 10 is its lMaxLen 8 plus
                  // 2, since siType 2 columns keep lMaxLen 8 even with lPrec 10.
                  PROCMCIT_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCMCIT",
                                                         siIdxId = 1,
                                                         szName = "PROCMCIT_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 1,
                                                         lKeyLen = 10,
                                             siColIdxId= new short[] { 4 }
                  });

                  // Non-unique key over ProcMc and Procedure (siColIdxId 1 and 2, so siFldsInKey
                  // is 2). Each key column adds lMaxLen + 2, so (8 + 2) + (8 + 2) = 20. Duplicate
                  // pairs are allowed because siUnique is 0.
                  PROCMCIT_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCMCIT",
                                                         siIdxId = 2,
                                                         szName = "PROCMCIT_PROCMC",
                                                         siPrimary = 0,
                                                         siUnique = 0,
                                                         siFldsInKey = 2,
                                                         lKeyLen = 20,
                                             siColIdxId= new short[] { 1,2 }
                  });



                  // lRecSize 4082 is Text's lEndPos 4080 plus 2. Resizing Text moves lRecSize
                  // directly, and lBufSize would need to be set again by hand. siNumCol 9 and
                  // siNumIdx 2 must match the list counts.
                  PROCMCIT_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCMCIT",
                                                      siNumCol = 9,
                                                      lRecSize = 4082,
                                                      lBufSize = 4114,
                                                         pColumn = PROCMCIT_col,
                                                         siNumIdx = 2,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCMCIT_idx
                  };

            }
   }
}
