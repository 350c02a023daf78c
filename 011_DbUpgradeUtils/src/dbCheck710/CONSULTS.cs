/*
 * Constructs the definition of the four-column CONSULTS table. It holds Id, Desc, ReqApprove and
 * ShortDesc with their offsets and lengths, a unique primary index on Id, and a header that
 * bundles both lists with the record and buffer sizes. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

 
namespace DbUpgradeUtils.dbCheck710
{
    public class CONSULTS 
    {
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
        public stHdrOO4Otbl CONSULTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSULTS_tab;
        }

        public CONSULTS()
        {
           // ShortDesc has lPrec 3 and lMaxLen 4 and spans 43 to 47. Id and ReqApprove are siType
           // 2 and take 8 bytes even though their lPrec is 5.
           CONSULTS_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol
            {
              siColId = 1,
              szName = "Id",
              siType = 2,
              lPrec = 5,
              lBegPos = 0,
              lEndPos = 8,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 2,
              szName = "Desc",
              siType = 96,
              lPrec = 20,
              lBegPos = 10,
              lEndPos = 31,
              lMaxLen = 21
            },
            new stHdrOO4Ocol
            {
              siColId = 3,
              szName = "ReqApprove",
              siType = 2,
              lPrec = 5,
              lBegPos = 33,
              lEndPos = 41,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 4,
              szName = "ShortDesc",
              siType = 96,
              lPrec = 3,
              lBegPos = 43,
              lEndPos = 47,
              lMaxLen = 4
            }
          };

           CONSULTS_idx = new List<stHdrOO4Oindex>()
           {
             new stHdrOO4Oindex

             {
               // lKeyLen is 10 while Id's lPrec is 5 and its lMaxLen is 8, so the key length is
               // not taken from either column field.
               szTableName = "CONSULTS",
               siIdxId= 1,
               szName = "CONSULTS_PRIMARY",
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

            // siPrimaryIdx 0 is the position of CONSULTS_PRIMARY in CONSULTS_idx, and siNumIdx 1
            // matches that list's length.
            CONSULTS_tab = new stHdrOO4Otbl
            {
              szTableName = "CONSULTS",
              siNumCol = 4,
              lRecSize = 49,
              lBufSize = 58,
              pColumn = CONSULTS_col,
              siNumIdx = 1,
              siPrimaryIdx = 0 ,
              pIndex = CONSULTS_idx
            };



        }


    }
}
