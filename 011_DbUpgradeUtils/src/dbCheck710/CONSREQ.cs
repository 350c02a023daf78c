/*
 * Builds the CONSREQ table definition when constructed: five column descriptors, a unique primary
 * index keyed on column 1 (ConsReq), and a header that points at both lists. GetTableDefn returns
 * that header. The lists are shared by reference, so edits made to CONSREQ_col or CONSREQ_idx
 * after construction show through pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

 
namespace DbUpgradeUtils.dbCheck710
{
    public class CONSREQ 
    {
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
        public stHdrOO4Otbl CONSREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSREQ_tab;
        }

        public CONSREQ()
        {
           // For the siType 1 and 96 columns, lMaxLen is lPrec + 1 (Description 30 gives 31,
           // Function 50 gives 51, Consent 6 gives 7). The siType 2 columns take 8 bytes whether
           // lPrec is 10 or 5.
           CONSREQ_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol
            {
              siColId = 1,
              szName = "ConsReq",
              siType = 2,
              lPrec = 10,
              lBegPos = 0,
              lEndPos = 8,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 2,
              szName = "Description",
              siType = 1,
              lPrec = 30,
              lBegPos = 10,
              lEndPos = 41,
              lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
              siColId = 3,
              szName = "RuleType",
              siType = 2,
              lPrec = 5,
              lBegPos = 43,
              lEndPos = 51,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 4,
              szName = "Consent",
              siType = 96,
              lPrec = 6,
              lBegPos = 53,
              lEndPos = 60,
              lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
              siColId = 5,
              szName = "Function",
              siType = 1,
              lPrec = 50,
              lBegPos = 62,
              lEndPos = 113,
              lMaxLen = 51
            }
          };

           CONSREQ_idx = new List<stHdrOO4Oindex>()
           {
             new stHdrOO4Oindex

             {
               szTableName = "CONSREQ",
               siIdxId= 1,
               szName = "CONSREQ_PRIMARY",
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

            // lRecSize 115 is the last column's lEndPos 113 plus 2. siNumCol 5 is a literal, so it
            // has to change along with CONSREQ_col.
            CONSREQ_tab = new stHdrOO4Otbl
            {
              szTableName = "CONSREQ",
              siNumCol = 5,
              lRecSize = 115,
              lBufSize = 126,
              pColumn = CONSREQ_col,
              siNumIdx = 1,
              siPrimaryIdx = 0 ,
              pIndex = CONSREQ_idx
            };



        }


    }
}
