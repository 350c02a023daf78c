/*
 * Sets up the COVERAGE table definition: six columns (Coverage, Description, Audit, Order,
 * Inactive, IsRider), a unique primary index on Coverage, and a header that bundles both lists
 * with sizes and counts. The constructor builds the column list first, then the index, then the
 * header that references them. GetTableDefn returns the header unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

 
namespace DbUpgradeUtils.dbCheck710
{
    public class COVERAGE 
    {
        public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
        public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
        public stHdrOO4Otbl COVERAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERAGE_tab;
        }

        public COVERAGE()
        {
           // Description is the only column that is not siType 2, with lPrec 30 and lMaxLen 31,
           // spanning 10 to 41. Each later column is 8 bytes after a 2-byte gap, for example
           // Inactive from 63 to 71 and IsRider from 73 to 81.
           COVERAGE_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol
            {
              siColId = 1,
              szName = "Coverage",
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
              siType = 96,
              lPrec = 30,
              lBegPos = 10,
              lEndPos = 41,
              lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
              siColId = 3,
              szName = "Audit",
              siType = 2,
              lPrec = 10,
              lBegPos = 43,
              lEndPos = 51,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 4,
              szName = "Order",
              siType = 2,
              lPrec = 10,
              lBegPos = 53,
              lEndPos = 61,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 5,
              szName = "Inactive",
              siType = 2,
              lPrec = 5,
              lBegPos = 63,
              lEndPos = 71,
              lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
              siColId = 6,
              szName = "IsRider",
              siType = 2,
              lPrec = 5,
              lBegPos = 73,
              lEndPos = 81,
              lMaxLen = 8
            }
          };

           COVERAGE_idx = new List<stHdrOO4Oindex>()
           {
             new stHdrOO4Oindex

             {
               // siColIdxId 1 refers to Coverage by its siColId. lKeyLen 10 matches the other
               // single-column siType 2 primary keys in this group.
               szTableName = "COVERAGE",
               siIdxId= 1,
               szName = "COVERAGE_PRIMARY",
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

            // lRecSize 83 is IsRider's lEndPos 81 plus 2. siNumCol 6 and siNumIdx 1 repeat the
            // list lengths and must change along with them.
            COVERAGE_tab = new stHdrOO4Otbl
            {
              szTableName = "COVERAGE",
              siNumCol = 6,
              lRecSize = 83,
              lBufSize = 106,
              pColumn = COVERAGE_col,
              siNumIdx = 1,
              siPrimaryIdx = 0 ,
              pIndex = COVERAGE_idx
            };



        }


    }
}
