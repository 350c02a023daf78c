/*
 * Builds the PROCMC table description in the constructor and returns it through GetTableDefn. It
 * has five column descriptors, one primary index and a table descriptor that takes the two lists
 * as pColumn and pIndex. The lists are therefore built first; the table descriptor is built last.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCMC
   {
 /// <summary>
 /// Five columns with siColId 1 to 5 in list order; the table's siNumCol repeats that count.
 /// </summary>
 public List<stHdrOO4Ocol> PROCMC_col { get; set; }
 /// <summary>
 /// A single index descriptor, the primary one, at position 0 to match siPrimaryIdx = 0.
 /// </summary>
 public List<stHdrOO4Oindex> PROCMC_idx { get; set; }
 public stHdrOO4Otbl PROCMC_tab { get; set;}
      /// <summary>
      /// Returns the descriptor from the constructor, or whatever has since been assigned through
      /// the public PROCMC_tab setter.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCMC_tab;
       }



            public PROCMC()
            {
               // Slots follow lEndPos = lBegPos + lMaxLen, with each next slot starting 2 later.
               // Description is siType 1 with lPrec 30, so lMaxLen is 31 and its slot runs 10 to
               // 41, which puts MultiSite at 43. Each of the three siType 2 columns takes 8,
               // whatever its lPrec.
               PROCMC_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             // ProcMc is the primary key column below. Its lMaxLen
                                             // of 8 (lPrec 7 + 1) sets that index's lKeyLen.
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
                                             szName = "Description",
                                             siType = 1,
                                             lPrec = 30,
                                             lBegPos = 10,
                                             lEndPos =  41,
                                             lMaxLen =  31

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 3,
                                             szName = "MultiSite",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 43,
                                             lEndPos =  51,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 4,
                                             szName = "Reviewable",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 53,
                                             lEndPos =  61,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 5,
                                             szName = "AlwaysEdit",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 63,
                                             lEndPos =  71,
                                             lMaxLen =  8

                        }
               };


                  PROCMC_idx = new List<stHdrOO4Oindex>();
                  // The only index, primary and unique on ProcMc (siColId 1). lKeyLen 10 is
                  // ProcMc's lMaxLen 8 plus 2.
                  PROCMC_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCMC",
                                                         siIdxId = 1,
                                                         szName = "PROCMC_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 1,
                                                         lKeyLen = 10,
                                             siColIdxId= new short[] { 1 }
                  });



                  // lRecSize 73 is AlwaysEdit's lEndPos 71 plus 2. siNumCol 5 and siNumIdx 1 are
                  // typed in by hand and must match the list counts.
                  PROCMC_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCMC",
                                                      siNumCol = 5,
                                                      lRecSize = 73,
                                                      lBufSize = 90,
                                                         pColumn = PROCMC_col,
                                                         siNumIdx = 1,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCMC_idx
                  };

            }
   }
}
