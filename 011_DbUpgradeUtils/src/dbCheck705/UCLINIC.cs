/*
 * Lays out a three-column table of 8-byte numeric fields, uniquely keyed on the pair of its first
 * two columns. The constructor builds the columns, the single index and then the table entry that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class UCLINIC
    {
        public List<stHdrOO4Ocol> UCLINIC_col { get; set; }
        public List<stHdrOO4Oindex> UCLINIC_idx { get; set; }
        public stHdrOO4Otbl UCLINIC_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return UCLINIC_tab;
        }

        public UCLINIC()
        {
            UCLINIC_col = new List<stHdrOO4Ocol> { 
                 new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            // Uniqueness covers User and Clinic together, in that order. Two key columns at 10
            // each give lKeyLen 20.
            UCLINIC_idx = new List<stHdrOO4Oindex>()
            {
                                    new stHdrOO4Oindex{
                    szTableName = "UCLINIC",
                                siIdxId = 1,
                                                szName = "UCLINIC_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 2,
                                lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 } 
                }
                            };

          // lRecSize 30 is IsDefault's end (28) plus 2. siNumCol 3 and siNumIdx 1 match the list
          // counts.
          UCLINIC_tab = new stHdrOO4Otbl
          {
              szTableName = "UCLINIC",
              siNumCol = 3,
              lRecSize = 30,
              lBufSize = 42,
              pColumn = UCLINIC_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex = UCLINIC_idx,
          };
        }
    }
}
