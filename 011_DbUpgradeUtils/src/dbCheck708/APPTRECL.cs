/*
 * Describes the APPTRECL table layout as two fixed-offset columns, a composite primary index over
 * both, and a second index on PtRecall alone. The constructor builds them in that order into a
 * table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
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
            // Appointment covers 0 to 8, and PtRecall starts two bytes later at 10 and ends at 10
            // + 8 = 18.
            APPTRECL_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "Appointment", lMaxLen = 8, lBegPos = 0, lEndPos = 8, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtRecall", lMaxLen = 8, lBegPos = 10, lEndPos = 18, siType = 2, lPrec = 10 },
            };

            List<stHdrOO4Oindex> forReturn = new List<stHdrOO4Oindex>();

            // A unique primary key over Appointment and PtRecall together. lKeyLen 20 is (8 + 2) +
            // (8 + 2).
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRECL",
                siIdxId = 1,
                szName = "APPTRECL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            // A non-unique index on PtRecall alone. lKeyLen 10 is its 8 bytes plus 2.
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTRECL",
                siIdxId = 2,
                szName = "APPTRECL_PTRECALL",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            });

            APPTRECL_idx = forReturn;

            // lRecSize 20 is PtRecall's lEndPos of 18 plus 2. siPrimaryIdx 0 points at the first
            // index, which is the primary one.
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
