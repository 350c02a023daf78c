/*
 * Describes the CHAIRST table from literals set in the constructor: four column entries, one
 * primary index on the first two columns, and a table entry that takes both lists. GetTableDefn
 * returns that table entry, and nothing is computed at run time.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    public class CHAIRST
    {
        public List<stHdrOO4Ocol> CHAIRST_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRST_idx { get; set; }
        public stHdrOO4Otbl CHAIRST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRST_tab;
        }

        public CHAIRST()
        {
            #region Data
            // CNState is the only siType 96 column, and its lMaxLen of 7 is lPrec + 1. The siType
            // 2 columns take 8 bytes regardless of their lPrec.
            CHAIRST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets follow the same two-byte-gap rule as the other tables: Audit spans
                    // 29 to 37, so lRecSize is 37 + 2 = 39.
                    siColId = 1,
                    szName = "Chair",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                }
            };
            CHAIRST_idx = new List<stHdrOO4Oindex>();

            // The key has two fields, Chair then ClinicTime (siColId 1 and 2). lKeyLen 20 is 10
            // for each siType 2 field.
            CHAIRST_idx.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "CHAIRST",
                siIdxId = 1,
                szName = "CHAIRST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {
                    1,
                    2
                }
            });
            // siNumCol 4 and lRecSize 39 need to change together with CHAIRST_col if a column is
            // added. siPrimaryIdx 0 points at the only index entry.
            CHAIRST_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIRST",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = CHAIRST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRST_idx
            };
            #endregion Data
        }
    }
}
