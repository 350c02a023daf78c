/*
 * Defines the APPTACC table layout as literal data: five column descriptors and two index
 * descriptors, plus a header the constructor builds from them, which GetTableDefn returns. The
 * columns use the same span rule as the other tables, each starting two bytes after the previous
 * lEndPos. The header is built last because it reads both lists.
 */
#pragma warning disable IDE1006
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class APPTACC
    {
        public List<stHdrOO4Ocol> APPTACC_col { get; set; }
        public List<stHdrOO4Oindex> APPTACC_idx { get; set; }
        public stHdrOO4Otbl APPTACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTACC_tab;
        }

        public APPTACC ()
        {
            APPTACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ApptCode takes bytes 0 to 16 with lMaxLen 16 (lPrec 15 + 1), so ProdType
                    // starts at 18. ProdType's lPrec of 1 gives 2 bytes, 18 to 20. Provider ends
                    // at 53, and with the 2-byte step that gives lRecSize 55.
                    siColId = 1,
                    szName = "ApptCode",
                    siType = 96, // Short fixed-span string
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96, // Short fixed-span string
                    lPrec = 1,
                    lBegPos = 18,
                    lEndPos = 20,
                    lMaxLen = 2,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 22,
                    lEndPos = 30,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2, // Long
                    lPrec = 5,
                    lBegPos = 32,
                    lEndPos = 40,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Provider",
                    siType = 96, // Short fixed-span string
                    lPrec = 10,
                    lBegPos = 42,
                    lEndPos = 53,
                    lMaxLen = 11,
                },
            };
            // APPTACC_PRIMARY keys on every column except Access. Its lKeyLen is the sum of
            // lMaxLen + 2 per key column: 18 + 4 + 10 + 13 = 45. Because it is first in the list,
            // its position 0 is the header's siPrimaryIdx.
            List<stHdrOO4Oindex> lstOIndex = new List<stHdrOO4Oindex>();
            // Ok now let's make the index list
            // First index
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTACC",
                siIdxId = 1,
                szName = "APPTACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 45,
                siColIdxId = new short[] { 1, 2, 4, 5 },
            });
            // APPTACC_PROVIDER is the primary key without ApptCode, so its length is 45 − 18 = 27.
            // It is not unique.
            lstOIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTACC",
                siIdxId = 2,
                szName = "APPTACC_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 27,
                siColIdxId = new short[] { 2, 4, 5 },
            });
            APPTACC_idx = lstOIndex;

            APPTACC_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTACC",
                siNumCol = 5,
                lRecSize = 55,
                lBufSize = 66,
                pColumn = APPTACC_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTACC_idx
            };
        }
    }
}
#pragma warning restore IDE1006
