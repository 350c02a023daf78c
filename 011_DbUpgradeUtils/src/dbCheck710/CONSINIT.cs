/*
 * Builds, in its constructor, an in-memory definition of the CONSINIT table. The definition has
 * six column descriptors with byte offsets and lengths, one unique primary index on column 1, and
 * a table header that holds both lists along with the record and buffer sizes. The constructor
 * creates the columns, then the index, then the header. GetTableDefn hands that header to callers,
 * and nothing is computed or read from outside.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

 
namespace DbUpgradeUtils.dbCheck710
{
    public class CONSINIT 
    {
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
        public stHdrOO4Otbl CONSINIT_tab { get; set; }

        /// <summary>
        /// Returns whatever CONSINIT_tab holds at the time of the call, so a caller that reassigns
        /// the property changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSINIT_tab;
        }

        public CONSINIT()
        {
           CONSINIT_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol
            {
              // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next column starts
              // at lEndPos + 2. For example, Consent runs from 10 to 17 (7 bytes), so Page starts
              // at 19.
              siColId = 1,
              szName = "ConsInit",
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
              szName = "Page",
              siType = 2,
              lPrec = 5,
              lBegPos = 19,
              lEndPos = 27,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 4,
              szName = "Order",
              siType = 2,
              lPrec = 5,
              lBegPos = 29,
              lEndPos = 37,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 5,
              szName = "Required",
              siType = 2,
              lPrec = 5,
              lBegPos = 39,
              lEndPos = 47,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 6,
              szName = "Description",
              siType = 1,
              lPrec = 255,
              lBegPos = 49,
              lEndPos = 305,
              lMaxLen = 256
            }
          };

           CONSINIT_idx = new List<stHdrOO4Oindex>()
           {
             new stHdrOO4Oindex

             {
               szTableName = "CONSINIT",
               siIdxId= 1,
               szName = "CONSINIT_PRIMARY",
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

            // Built last because its initializer reads CONSINIT_col and CONSINIT_idx; building it
            // first would store null in pColumn and pIndex. lRecSize 307 is Description's lEndPos
            // 305 plus 2.
            CONSINIT_tab = new stHdrOO4Otbl
            {
              szTableName = "CONSINIT",
              siNumCol = 6,
              lRecSize = 307,
              lBufSize = 326,
              pColumn = CONSINIT_col,
              siNumIdx = 1,
              siPrimaryIdx = 0 ,
              pIndex = CONSINIT_idx
            };



        }


    }
}
