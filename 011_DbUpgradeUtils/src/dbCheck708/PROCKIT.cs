/*
 * Builds an in-memory description of the PROCKIT table in the constructor and hands it out through
 * GetTableDefn. The description has eight column descriptors, two index descriptors and a table
 * descriptor that ties them together. The column and index lists must be built before the table
 * descriptor, because its pColumn and pIndex are filled from those properties; if that order were
 * swapped, they would receive null. Nothing here reads or writes a database; the instance only
 * holds these fixed values.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCKIT
   {
 /// <summary>
 /// Column descriptors in siColId order 1 to 8. Index entries refer to columns by these siColId
 /// values, not by list position.
 /// </summary>
 public List<stHdrOO4Ocol> PROCKIT_col { get; set; }
 /// <summary>
 /// Two index descriptors. The primary one is added first, and that position 0 is what siPrimaryIdx
 /// = 0 in the table descriptor agrees with; its siIdxId is 1, not 0.
 /// </summary>
 public List<stHdrOO4Oindex> PROCKIT_idx { get; set; }
 /// <summary>
 /// Table descriptor, assigned last in the constructor. The setter is public, so a caller can
 /// replace it, and GetTableDefn then returns the replacement.
 /// </summary>
 public stHdrOO4Otbl PROCKIT_tab { get; set;}
      /// <summary>
      /// Builds nothing itself; it returns whatever PROCKIT_tab holds when called, which is the
      /// constructor's descriptor unless a caller has set another.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCKIT_tab;
       }



            public PROCKIT()
            {
               // Each column takes a slot in the fixed-width record, where lEndPos = lBegPos +
               // lMaxLen and the next column starts at lEndPos + 2. For siType 96 entries, lMaxLen
               // is lPrec + 1: ProcFrom has lPrec 7, so lMaxLen is 8, the slot runs 0 to 8 and
               // ProcTo starts at 10. For siType 2 entries, lMaxLen stays 8 whatever lPrec is;
               // ProcKit has lPrec 10 yet lMaxLen 8. Changing one length shifts every later
               // lBegPos and lEndPos, and the table's lRecSize.
               PROCKIT_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             // siColId runs 1 to 8 in list order. The table's
                                             // siNumCol must equal this count, and the index
                                             // siColIdxId arrays use these ids.
                                             siColId = 1,
                                             szName = "ProcFrom",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 0,
                                             lEndPos =  8,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 2,
                                             szName = "ProcTo",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 10,
                                             lEndPos =  18,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 3,
                                             szName = "KitType",
                                             siType = 96,
                                             lPrec = 6,
                                             lBegPos = 20,
                                             lEndPos =  27,
                                             lMaxLen =  7

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 4,
                                             szName = "ProvType",
                                             siType = 96,
                                             lPrec = 1,
                                             lBegPos = 29,
                                             lEndPos =  31,
                                             lMaxLen =  2

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 5,
                                             szName = "ProcKit",
                                             siType = 2,
                                             lPrec = 10,
                                             lBegPos = 33,
                                             lEndPos =  41,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 6,
                                             szName = "Type",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 43,
                                             lEndPos =  51,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 7,
                                             szName = "Sundry",
                                             siType = 96,
                                             lPrec = 6,
                                             lBegPos = 53,
                                             lEndPos =  60,
                                             lMaxLen =  7

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 8,
                                             szName = "SundryFrq",
                                             siType = 2,
                                             lPrec = 5,
                                             lBegPos = 62,
                                             lEndPos =  70,
                                             lMaxLen =  8

                        }
               };


                  // The list starts empty and is filled by Add in order, so the primary index
                  // lands at position 0.
                  PROCKIT_idx = new List<stHdrOO4Oindex>();
                  // Primary, unique key on column 5 (ProcKit). lKeyLen is that column's lMaxLen
                  // plus 2, so 8 + 2 = 10, the same width as its record slot.
                  PROCKIT_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCKIT",
                                                         siIdxId = 1,
                                                         szName = "PROCKIT_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 1,
                                                         lKeyLen = 10,
                                             siColIdxId= new short[] { 5 }
                  });

                  // Non-unique key over ProcFrom and ProcTo (siColIdxId 1 and 2, so siFldsInKey is
                  // 2). lKeyLen adds lMaxLen + 2 for each key column: (8 + 2) + (8 + 2) = 20.
                  PROCKIT_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCKIT",
                                                         siIdxId = 2,
                                                         szName = "PROCKIT_PROCKEY",
                                                         siPrimary = 0,
                                                         siUnique = 0,
                                                         siFldsInKey = 2,
                                                         lKeyLen = 20,
                                             siColIdxId= new short[] { 1,2 }
                  });



                  // siNumCol 8 and siNumIdx 2 repeat the list counts instead of computing them, so
                  // they must be edited along with the lists. lRecSize is the last column's
                  // lEndPos plus 2: SundryFrq ends at 70, giving 72. lBufSize is set on its own
                  // and is larger than lRecSize here.
                  PROCKIT_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCKIT",
                                                      siNumCol = 8,
                                                      lRecSize = 72,
                                                      lBufSize = 90,
                                                         pColumn = PROCKIT_col,
                                                         siNumIdx = 2,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCKIT_idx
                  };

            }
   }
}
