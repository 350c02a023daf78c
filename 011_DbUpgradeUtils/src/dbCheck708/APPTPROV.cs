/*
 * Describes the APPTPROV table layout as two fixed-offset columns, a composite primary index over
 * both, and a second index on Provider alone. The constructor builds them in that order into a
 * table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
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
            // Appointment covers 0 to 8, and Provider starts two bytes later at 10 and ends at 10
            // + 11 = 21.
            APPTPROV_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "Appointment", lMaxLen = 8, lBegPos = 0, lEndPos = 8, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", lMaxLen = 11, lBegPos = 10, lEndPos = 21, siType = 96, lPrec = 10 },
            };

            List<stHdrOO4Oindex> forReturn = new List<stHdrOO4Oindex>();

            // A unique primary key over Appointment and Provider together. lKeyLen 23 is (8 + 2) +
            // (11 + 2).
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTPROV",
                siIdxId = 1,
                szName = "APPTPROV_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new short[] { 1, 2 }
            });
            // A non-unique index on Provider alone, so the same provider may appear in many rows.
            // lKeyLen 13 is its 11 bytes plus 2.
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTPROV",
                siIdxId = 2,
                szName = "APPTPROV_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 2, }
            });

            APPTPROV_idx = forReturn;

            // lRecSize 23 is Provider's lEndPos of 21 plus 2. siPrimaryIdx is 0 because the
            // primary index was added first.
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
