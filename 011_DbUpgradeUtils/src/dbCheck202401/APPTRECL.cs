/*
 * Describes the APPTRECL table: two 8-byte columns, a unique primary index over both, and a
 * non-unique index on PtRecall alone. These are collected into the header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class APPTRECL
    {
        public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
        public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
        public stHdrOO4Otbl APPTRECL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTRECL_tab;
        }

        public APPTRECL()
        {
            // PtRecall starts at 10, two past Appointment's end of 8. Its end of 18 plus two gives
            // lRecSize 20.
            APPTRECL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };
            // The second index repeats the primary key's second column on its own; one 8-byte
            // column plus two gives lKeyLen 10.
            APPTRECL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "APPTRECL", siIdxId = 1, szName = "APPTRECL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,  siColIdxId =  new short[]{1, 2 }, },
                new stHdrOO4Oindex { szTableName = "APPTRECL", siIdxId = 2, szName = "APPTRECL_PTRECALL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId =  new short[]{2 }, },
                                                };
            // lBufSize 26 is a separate literal and is not derived from lRecSize here, so it must
            // be updated by hand if the columns change.
            APPTRECL_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTRECL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = APPTRECL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTRECL_idx
            };

        }
    }
}
