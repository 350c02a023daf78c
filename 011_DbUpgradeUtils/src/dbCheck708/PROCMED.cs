/*
 * Builds the PROCMED table description in the constructor and returns it through GetTableDefn.
 * There are eleven column descriptors, one primary index on Procedure and a table descriptor that
 * takes the lists as pColumn and pIndex, so the lists are built before it. The columns are mostly
 * siType 96 entries of three widths; one siType 2 column sits between Modifier2 and Modifier3.
 * Every slot position follows from the previous one, so any width change ripples down to lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCMED
   {
 /// <summary>
 /// Eleven columns, siColId 1 to 11 in list order. The table descriptor's siNumCol must be kept
 /// equal to this count.
 /// </summary>
 public List<stHdrOO4Ocol> PROCMED_col { get; set; }
 /// <summary>
 /// One index descriptor, the primary one, at position 0 to match siPrimaryIdx = 0.
 /// </summary>
 public List<stHdrOO4Oindex> PROCMED_idx { get; set; }
 public stHdrOO4Otbl PROCMED_tab { get; set;}
      /// <summary>
      /// Returns whatever PROCMED_tab holds: the constructor's descriptor, unless it has been
      /// replaced through the public setter.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCMED_tab;
       }



            public PROCMED()
            {
               // Slots follow lEndPos = lBegPos + lMaxLen, with the next slot starting at lEndPos
               // + 2. For the siType 96 columns, lMaxLen is lPrec + 1. Each ICDCode column (lPrec
               // 10) is 11 wide, so ICDCode1 spans 10 to 21 and ICDCode2 starts at 23. Each
               // Modifier column (lPrec 2) is 3 wide, and PlaceCode (lPrec 6) is 7. ICDType,
               // siType 2, is 8 wide and spans 81 to 89.
               PROCMED_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             // Procedure is the only key column. Its lMaxLen of 8
                                             // gives the primary index lKeyLen of 10.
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
                                             szName = "ICDCode1",
                                             siType = 96,
                                             lPrec = 10,
                                             lBegPos = 10,
                                             lEndPos =  21,
                                             lMaxLen =  11

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 3,
                                             szName = "ICDCode2",
                                             siType = 96,
                                             lPrec = 10,
                                             lBegPos = 23,
                                             lEndPos =  34,
                                             lMaxLen =  11

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 4,
                                             szName = "ICDCode3",
                                             siType = 96,
                                             lPrec = 10,
                                             lBegPos = 36,
                                             lEndPos =  47,
                                             lMaxLen =  11

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 5,
                                             szName = "ICDCode4",
                                             siType = 96,
                                             lPrec = 10,
                                             lBegPos = 49,
                                             lEndPos =  60,
                                             lMaxLen =  11

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 6,
                                             szName = "PlaceCode",
                                             siType = 96,
                                             lPrec = 6,
                                             lBegPos = 62,
                                             lEndPos =  69,
                                             lMaxLen =  7

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 7,
                                             szName = "Modifier",
                                             siType = 96,
                                             lPrec = 2,
                                             lBegPos = 71,
                                             lEndPos =  74,
                                             lMaxLen =  3

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 8,
                                             szName = "Modifier2",
                                             siType = 96,
                                             lPrec = 2,
                                             lBegPos = 76,
                                             lEndPos =  79,
                                             lMaxLen =  3

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 9,
                                             szName = "ICDType",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 81,
                                             lEndPos =  89,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 10,
                                             szName = "Modifier3",
                                             siType = 96,
                                             lPrec = 2,
                                             lBegPos = 91,
                                             lEndPos =  94,
                                             lMaxLen =  3

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 11,
                                             szName = "Modifier4",
                                             siType = 96,
                                             lPrec = 2,
                                             lBegPos = 96,
                                             lEndPos =  99,
                                             lMaxLen =  3

                        }
               };


                  // The list is created empty and gets a single Add, so siNumIdx is 1.
                  PROCMED_idx = new List<stHdrOO4Oindex>();
                  // Primary, unique key on Procedure (siColId 1). lKeyLen 10 is its lMaxLen 8 plus
                  // 2. None of the code or modifier columns is indexed.
                  PROCMED_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCMED",
                                                         siIdxId = 1,
                                                         szName = "PROCMED_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 1,
                                                         lKeyLen = 10,
                                             siColIdxId= new short[] { 1 }
                  });



                  // lRecSize 101 is the last column's lEndPos, Modifier4's 99, plus 2. siNumCol 11
                  // is typed in and must match the list. lBufSize 130 is set separately from the
                  // column slots.
                  PROCMED_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCMED",
                                                      siNumCol = 11,
                                                      lRecSize = 101,
                                                      lBufSize = 130,
                                                         pColumn = PROCMED_col,
                                                         siNumIdx = 1,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCMED_idx
                  };

            }
   }
}
