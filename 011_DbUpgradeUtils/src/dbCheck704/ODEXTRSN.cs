/*
 * Declares the ODEXTRSN table layout as a single Reason column, which also forms the unique
 * primary key, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ODEXTRSN
    {
        public List<stHdrOO4Ocol> ODEXTRSN_col { get; set; }
        public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; }
        public stHdrOO4Otbl ODEXTRSN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODEXTRSN_tab;
        }

        public ODEXTRSN()
        {
            // Reason has siType 1, unlike the siType 96 columns elsewhere, but it is sized the
            // same as OCCUPATE's Occupation: lPrec 30, lMaxLen 31, positions 0 to 31.
            ODEXTRSN_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    siColId = 1,
                    szName = "Reason",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31
                },
            };
            ODEXTRSN_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 33 = 31 + 2 and lRecSize 33 = lEndPos 31 + 2. The two values coincide
            // because the key covers the whole record.
            ODEXTRSN_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "ODEXTRSN",
                    siIdxId = 1,
                    szName = "ODEXTRSN_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 1 }
                }
            );
            ODEXTRSN_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODEXTRSN",
                siNumCol = 1,
                lRecSize = 33,
                lBufSize = 34,
                pColumn = ODEXTRSN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODEXTRSN_idx
            };
        }
    }
}
