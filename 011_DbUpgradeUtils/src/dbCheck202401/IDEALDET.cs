/*
 * Holds the IDEALDET table definition. It has an 8-long IdealSchId column, a 16-long ApptCode
 * column, and a primary index over both, gathered into the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IDEALDET
    {
        public List<stHdrOO4Ocol> IDEALDET_col { get; set; }
        public List<stHdrOO4Oindex> IDEALDET_idx { get; set; }
        public stHdrOO4Otbl IDEALDET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALDET_tab;
        }

        public IDEALDET()
        {
            // ApptCode's lMaxLen 16 is its lPrec 15 plus 1. It starts at 8 + 2 = 10 and ends at
            // 26, so the record closes at 28.
            IDEALDET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "IdealSchId",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 2,szName= "ApptCode",siType= 96,lPrec= 15,lBegPos= 10,lEndPos= 26,lMaxLen= 16},
            };

            List<stHdrOO4Oindex> tempIDEALDET_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 28 is (8 + 2) + (16 + 2) and equals lRecSize, because both columns are in
            // the key.
            tempIDEALDET_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IDEALDET",
                siIdxId = 1,
                szName = "IDEALDET_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 28,
                siColIdxId = new short[] { 1, 2 },
            });
            IDEALDET_idx = tempIDEALDET_idx;

            IDEALDET_tab = new stHdrOO4Otbl()
            {
                szTableName = "IDEALDET",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = IDEALDET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALDET_idx,
            };
        }
    }
}
