/*
 * Describes the PROCRULE table: a Procedure key, two type 2 limit columns and a PreReqProcedure
 * column, with one unique primary index on Procedure, combined into the record that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCRULE
    {
        public List<stHdrOO4Ocol> PROCRULE_col { get; set; }
        public List<stHdrOO4Oindex> PROCRULE_idx { get; set; }
        public stHdrOO4Otbl PROCRULE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PROCRULE_tab; }

        public PROCRULE()
        {
            // PreReqProcedure has the same shape as Procedure: type 96, lPrec 7 and 8 positions.
            // It starts at 30, after the two 8-wide columns at 10 and 20.
            PROCRULE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "MaxPerVisit", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "MaxPerTooth", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PreReqProcedure", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> lstPROCRULEIndices = new List<stHdrOO4Oindex>();

            // The unique key is the single field with siColId 1, which is Procedure, using lKeyLen
            // 10.
            lstPROCRULEIndices.Add(new stHdrOO4Oindex { szTableName = "PROCRULE", siIdxId = 1, szName = "PROCRULE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PROCRULE_idx = lstPROCRULEIndices;

            // lRecSize 40 is PreReqProcedure's end of 38, plus 2.
            PROCRULE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCRULE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 54,

                pColumn = PROCRULE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCRULE_idx
            };
        }
    }
}
