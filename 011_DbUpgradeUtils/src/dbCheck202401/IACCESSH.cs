/*
 * Describes the IACCESSH table: five 8-long columns at 10-position steps, a single-column primary
 * index, and a table entry built from those lists that GetTableDefn returns. The columns repeat
 * those of IACCESS with an extra leading iAccessH column, which moves every later column 10
 * positions on.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IACCESSH
    {
        public List<stHdrOO4Ocol> IACCESSH_col { get; set; }
        public List<stHdrOO4Oindex> IACCESSH_idx { get; set; }
        public stHdrOO4Otbl IACCESSH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IACCESSH_tab;
        }

        public IACCESSH()
        {
            IACCESSH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "iAccessH",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 2,szName= "iUser",siType= 2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 3,szName= "RespiUser",siType= 2,lPrec= 10,lBegPos= 20,lEndPos= 28,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 4,szName="Deleted",siType= 2,lPrec= 5,lBegPos= 30,lEndPos= 38,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 5,szName= "Audit",siType= 2,lPrec= 10,lBegPos= 40,lEndPos= 48,lMaxLen= 8},
            };

            List<stHdrOO4Oindex> tempIACCESSH_idx = new List<stHdrOO4Oindex>();
            // Unlike IACCESS, the key here is iAccessH alone, so lKeyLen is 8 + 2 = 10.
            // siFldsInKey 1 has to equal the length of siColIdxId.
            tempIACCESSH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IACCESSH",
                siIdxId = 1,
                szName = "IACCESSH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
           IACCESSH_idx = tempIACCESSH_idx;

            // lRecSize 50 follows from Audit's lEndPos 48 plus 2. The entry comes after both lists
            // are assigned, so pColumn and pIndex pick up the lists rather than unset properties.
            IACCESSH_tab = new stHdrOO4Otbl()
            {
                szTableName = "IACCESSH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = IACCESSH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IACCESSH_idx,
            };
        }
    }
}
