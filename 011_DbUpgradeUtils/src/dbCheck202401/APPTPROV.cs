/*
 * Describes the APPTPROV table: two columns, a unique primary index over both, and a non-unique
 * index on Provider alone. All of these go into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class APPTPROV
    {
        public List<stHdrOO4Ocol> APPTPROV_col { get; set; }
        public List<stHdrOO4Oindex> APPTPROV_idx { get; set; }
        public stHdrOO4Otbl APPTPROV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTPROV_tab;
        }

        public APPTPROV()
        {
            APPTPROV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11}
            };
            // Provider's lMaxLen of 11 gives a key length of 13 on its own. Adding Appointment's 8
            // plus two gives 23 for the primary key.
            APPTPROV_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "APPTPROV", siIdxId = 1, szName = "APPTPROV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23,  siColIdxId =  new short[]{1, 2 }, },
                new stHdrOO4Oindex { szTableName = "APPTPROV", siIdxId = 2, szName = "APPTPROV_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13,  siColIdxId =  new short[]{2 }, },
                                                };
            // siPrimaryIdx is the zero-based position in pIndex of the entry whose siPrimary is 1,
            // here the first. siNumCol and siNumIdx are literals that must match the list counts.
            APPTPROV_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTPROV",
                siNumCol = 2,
                lRecSize = 23,
                lBufSize = 26,
                pColumn = APPTPROV_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTPROV_idx
            };

        }
    }
}
