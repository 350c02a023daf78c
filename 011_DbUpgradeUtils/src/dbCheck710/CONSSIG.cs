/*
 * Defines the CONSSIG table layout in its constructor: six columns from ConsentSig to
 * NameRequired, a unique primary index on column 1, and a header that refers to both lists. The
 * column and index lists must exist before the header is built, because the header stores their
 * references. GetTableDefn then returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

 
namespace DbUpgradeUtils.dbCheck710
{
    public class CONSSIG 
    {
        /// <summary>
        /// Also reachable as CONSSIG_tab.pColumn; assigning a new list here later leaves the header
        /// pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> CONSSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }
        public stHdrOO4Otbl CONSSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSSIG_tab;
        }

        public CONSSIG()
        {
           // Columns are packed with a 2-byte gap between them. Signee spans 29 to 60 (lMaxLen 31
           // = lPrec 30 + 1), so Required begins at 62.
           CONSSIG_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol
            {
              siColId = 1,
              szName = "ConsentSig",
              siType = 2,
              lPrec = 10,
              lBegPos = 0,
              lEndPos = 8,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 2,
              szName = "Consent",
              siType = 96,
              lPrec = 6,
              lBegPos = 10,
              lEndPos = 17,
              lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
              siColId = 3,
              szName = "Order",
              siType = 2,
              lPrec = 5,
              lBegPos = 19,
              lEndPos = 27,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 4,
              szName = "Signee",
              siType = 1,
              lPrec = 30,
              lBegPos = 29,
              lEndPos = 60,
              lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
              siColId = 5,
              szName = "Required",
              siType = 2,
              lPrec = 5,
              lBegPos = 62,
              lEndPos = 70,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 6,
              szName = "NameRequired",
              siType = 2,
              lPrec = 5,
              lBegPos = 72,
              lEndPos = 80,
              lMaxLen = 8
            }
          };

           CONSSIG_idx = new List<stHdrOO4Oindex>()
           {
             new stHdrOO4Oindex

             {
               // siColIdxId lists siColId values rather than list positions: 1 is ConsentSig, and
               // siFldsInKey 1 matches the array's single entry.
               szTableName = "CONSSIG",
               siIdxId= 1,
               szName = "CONSSIG_PRIMARY",
               siPrimary = 1,
               siUnique = 1,
               siFldsInKey = 1,
               lKeyLen = 10,
               siColIdxId = new short[] 
               {
                 1
               }
             }
           };

            // lRecSize 82 is NameRequired's lEndPos 80 plus 2. lBufSize 98 is a separate literal
            // and is not derived from the columns here.
            CONSSIG_tab = new stHdrOO4Otbl
            {
              szTableName = "CONSSIG",
              siNumCol = 6,
              lRecSize = 82,
              lBufSize = 98,
              pColumn = CONSSIG_col,
              siNumIdx = 1,
              siPrimaryIdx = 0 ,
              pIndex = CONSSIG_idx
            };



        }


    }
}
