/*
 * Builds a fixed description of the PROCTBIT table in its constructor: four columns and one unique
 * primary index over the first two columns. GetTableDefn hands that description back. The column
 * and index lists are filled before the table object because that object is given both lists.
 * Every position, size and count is a typed-in literal.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCTBIT
    {
        public List<stHdrOO4Ocol> PROCTBIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBIT_idx { get; set; }
        public stHdrOO4Otbl PROCTBIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }
        public PROCTBIT()
        {
            PROCTBIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="ProcTbl",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="Item",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="ProcFrom",siType=96,lPrec=7,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="ProcTo",siType=96,lPrec=7,lBegPos=30,lEndPos=38,lMaxLen=8},
            };
            List<stHdrOO4Oindex> oIdx1 = new List<stHdrOO4Oindex>();
            // The key joins columns 1 and 2 by siColId, and lKeyLen 20 equals their lPrec values
            // added together (10 + 10).
            oIdx1.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCTBIT",
                siIdxId = 1,
                szName = "PROCTBIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            }
                );
            PROCTBIT_idx = oIdx1;
            // lRecSize 40 is ProcTo's lEndPos 38 plus the two-position gap left after every
            // column. siNumCol and siNumIdx are not counted from the lists, so they must be
            // changed by hand.
            PROCTBIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCTBIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 50,
                pColumn = PROCTBIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBIT_idx
            };
        }
    }
}
