/*
 * Describes the PROCSTYP table: four columns and one unique primary index on the Service and
 * ProcFrom pair, gathered into the record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCSTYP
    {
        public List<stHdrOO4Ocol> PROCSTYP_col { get; set; }
        public List<stHdrOO4Oindex> PROCSTYP_idx { get; set; }
        public stHdrOO4Otbl PROCSTYP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PROCSTYP_tab; }

        public PROCSTYP()
        {
            // Service comes first with lPrec 6 and takes 7 positions, so ProcFrom begins at 9 and
            // ProcTo at 19, not 10 and 20.
            PROCSTYP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Service", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "ServiceType", siType = 96, lPrec = 2, lBegPos = 29, lEndPos = 32, lMaxLen = 3 }
            };

            List<stHdrOO4Oindex> lstPROCSTYPIndices = new List<stHdrOO4Oindex>();

            // Uniqueness is declared over Service and ProcFrom only; ProcTo is not part of the
            // key. The key length is 19.
            lstPROCSTYPIndices.Add(new stHdrOO4Oindex { szTableName = "PROCSTYP", siIdxId = 1, szName = "PROCSTYP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            PROCSTYP_idx = lstPROCSTYPIndices;

            // lRecSize 34 is ServiceType's end of 32, plus 2. siNumCol 4 must stay equal to the
            // column list's size.
            PROCSTYP_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCSTYP",
                siNumCol = 4,
                lRecSize = 34,
                lBufSize = 42,

                pColumn = PROCSTYP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCSTYP_idx
            };
        }
    }
}
