/*
 * Builds the description of the three-column POLFEES table, whose only index is a two-column
 * primary key. The header, made last, references the column and index lists created above it and
 * is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class POLFEES
    {
        public List<stHdrOO4Ocol> POLFEES_col { get; set; }
        public List<stHdrOO4Oindex> POLFEES_idx { get; set; }
        public stHdrOO4Otbl POLFEES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLFEES_tab;
        }
        public POLFEES()
        {
            // column definition
            POLFEES_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "PolIns",
   siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 2, szName = "BillDoctor",
   siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11 },
new stHdrOO4Ocol(){siColId = 3, szName = "Fee",
   siType=96, lPrec=6, lBegPos=23, lEndPos=30, lMaxLen=7 },
            };


            // index definition
            List<stHdrOO4Oindex> rIdx = new List<stHdrOO4Oindex>();
            // The key combines siColId 1 and 2, in that order. lKeyLen 23 is PolIns's 8 plus 2 and
            // BillDoctor's 11 plus 2, the same stride each column takes in the record, so adding
            // or widening a key column changes this total.
            rIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLFEES",
                siIdxId = 1,
                szName = "POLFEES_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new short[] { 1,2 },
            });
            // lRecSize 32 is Fee's lEndPos of 30 plus two, and siPrimaryIdx 0 is the zero-based
            // position of the only index.
            POLFEES_idx = rIdx;

            // table definition
            POLFEES_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLFEES",
                siNumCol = 3,
                lRecSize = 32,
                lBufSize = 38,
                pColumn = POLFEES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLFEES_idx,
            };
        }
    }
}
