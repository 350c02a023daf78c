/*
 * Defines the DIAGNO table layout: five columns, one unique primary index and a table record,
 * which GetTableDefn returns after the constructor fills them. The primary key combines Code and
 * ICDType, so the declared uniqueness is on the pair. A Code value may therefore appear on several
 * rows as long as each has a different ICDType.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Linq;

// DIAGNO - MICOM Disease/Dx Codes
namespace DbUpgradeUtils.dbCheck202401
{
    public class DIAGNO
    {
        public List<stHdrOO4Ocol> DIAGNO_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNO_idx { get; set; }
        public stHdrOO4Otbl DIAGNO_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNO_tab;
        }


        // Define Table from MSSSFIL //
        public DIAGNO()
        {
            // DIAGNO Table Columns //
            DIAGNO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code and MapCode both have siType 96, lPrec 10 and lMaxLen 11. The positions
                    // run 0–11, 13–94, 96–104, 106–117 and 119–127, which gives lRecSize 129.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 13,
                    lEndPos = 94,
                    lMaxLen = 81
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ICDType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MapCode",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 106,
                    lEndPos = 117,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 119,
                    lEndPos = 127,
                    lMaxLen = 8
                }
            };


            // DIAGNO Table Indexes //
            DIAGNO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId lists columns 1 and 3 and skips Description, so key columns do
                    // not have to be next to each other in the record. lKeyLen is (11 + 2) + (8 +
                    // 2) = 23.
                    szTableName = "DIAGNO",
                    siIdxId = 1,
                    szName = "DIAGNO_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[] { 1, 3 }
                }
            };


            // DIAGNO Table Record //
            DIAGNO_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGNO",
                siNumCol = 5,
                lRecSize = 129,
                lBufSize = 146,
                pColumn = DIAGNO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGNO_idx
            };
        }
    }
}
