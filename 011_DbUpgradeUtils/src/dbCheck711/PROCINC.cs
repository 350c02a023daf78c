/*
 * Describes the two-column PROCINC layout and its single index, built in the constructor and
 * returned by GetTableDefn under the same span and key-length rules as the other layout classes
 * here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCINC
    {
        public List<stHdrOO4Ocol> PROCINC_col { get; set; }
        public List<stHdrOO4Oindex> PROCINC_idx { get; set; }
        public stHdrOO4Otbl PROCINC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCINC_tab;
        }

        public PROCINC()
        {
            PROCINC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "IncompProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };

            PROCINC_idx = new List<stHdrOO4Oindex>();
            // The one index is primary and unique over both columns, Procedure then
            // IncompProcedure. Each has lMaxLen 8, so lKeyLen is 10 + 10 = 20.
            PROCINC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCINC",
                siIdxId = 1,
                szName = "PROCINC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 20 is the last lEndPos of 18 plus 2, and siPrimaryIdx 0 points at the only
            // index entry.
            PROCINC_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCINC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = PROCINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCINC_idx
            };
        }
    }
}
