/*
 * Describes the LLACCESS table as literal data: the constructor fills a five-column list, a
 * one-entry index list and a table record that points at both, and GetTableDefn returns that
 * record. No width, offset or count is computed at run time.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class LLACCESS
    {
        public List<stHdrOO4Ocol> LLACCESS_col { get; set; }
        public List<stHdrOO4Oindex> LLACCESS_idx { get; set; }
        public stHdrOO4Otbl LLACCESS_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
        {
            return LLACCESS_tab;
        }
        #region Constructor
        public LLACCESS()
        {
            // Offsets chain: lEndPos is lBegPos plus lMaxLen (0 + 8 = 8), and the next column
            // starts 2 later, so the fifth column spans 40..48.
            LLACCESS_col = new List<stHdrOO4Ocol>(
                new stHdrOO4Ocol[]{
new stHdrOO4Ocol(){siColId=1,szName="LLType",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol(){siColId=2,szName="Id",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol(){siColId=3,szName="SLevel",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol(){siColId=4,szName="UserId",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol(){siColId=5,szName="Access",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8}
                });
        // lKeyLen 40 counts each of the four key columns as lMaxLen 8 plus a 2-byte gap: 4 × 10.
        LLACCESS_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex()
                { szTableName = "LLACCESS",
                                  siIdxId = 1,
                                  szName = "LLACCESS_PRIMARY",
                                  siPrimary = 1,
                                  siUnique = 1,
                                  siFldsInKey = 4,
                                  lKeyLen = 40,
                                  siColIdxId = new short[]{1,2,3,4}
                }
              };

            // lRecSize 50 is the last lEndPos 48 plus 2. pColumn and pIndex keep the same list
            // objects as the properties, so assigning a new list to a property afterwards leaves
            // this record unchanged.
            LLACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "LLACCESS",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,

                pColumn = LLACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LLACCESS_idx
            };

        }
        #endregion
    }
}
