/*
 * Builds the PROCNOTE table description of two columns, a code and a note, in the constructor, and
 * returns it through GetTableDefn. The column and index lists are created first because the table
 * descriptor takes them as pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace  DbUpgradeUtils.dbCheck708
{

   public class PROCNOTE
   {
 /// <summary>
 /// Two columns, siColId 1 and 2 in list order, matching siNumCol 2.
 /// </summary>
 public List<stHdrOO4Ocol> PROCNOTE_col { get; set; }
 public List<stHdrOO4Oindex> PROCNOTE_idx { get; set; }
 public stHdrOO4Otbl PROCNOTE_tab { get; set;}
      /// <summary>
      /// Returns the descriptor set in the constructor, or any later replacement assigned through
      /// PROCNOTE_tab.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
           return PROCNOTE_tab;
       }



            public PROCNOTE()
            {
               // ProcCode is siType 96 with lPrec 7, giving lMaxLen 8 and a slot of 0 to 8. Note
               // is siType 1 with lPrec 100, giving lMaxLen 101, so it starts 2 later at 10 and
               // ends at 10 + 101 = 111.
               PROCNOTE_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol() {
                                             siColId = 1,
                                             szName = "ProcCode",
                                             siType = 96,
                                             lPrec = 7,
                                             lBegPos = 0,
                                             lEndPos =  8,
                                             lMaxLen =  8

                        },
                        new stHdrOO4Ocol() {
                                             siColId = 2,
                                             szName = "Note",
                                             siType = 1,
                                             lPrec = 100,
                                             lBegPos = 10,
                                             lEndPos =  111,
                                             lMaxLen =  101

                        }
               };


                  PROCNOTE_idx = new List<stHdrOO4Oindex>();
                  // Primary, unique key on ProcCode. lKeyLen 10 is its lMaxLen 8 plus 2.
                  PROCNOTE_idx.Add(new stHdrOO4Oindex() {
                                                         szTableName = "PROCNOTE",
                                                         siIdxId = 1,
                                                         szName = "PROCNOTE_PRIMARY",
                                                         siPrimary = 1,
                                                         siUnique = 1,
                                                         siFldsInKey = 1,
                                                         lKeyLen = 10,
                                             siColIdxId= new short[] { 1 }
                  });



                  // lRecSize 113 is Note's lEndPos 111 plus 2. Here lBufSize is only one more than
                  // lRecSize.
                  PROCNOTE_tab = new stHdrOO4Otbl() {
                                                      szTableName = "PROCNOTE",
                                                      siNumCol = 2,
                                                      lRecSize = 113,
                                                      lBufSize = 114,
                                                         pColumn = PROCNOTE_col,
                                                         siNumIdx = 1,
                                                         siPrimaryIdx = 0,
                                                         pIndex = PROCNOTE_idx
                  };

            }
   }
}
