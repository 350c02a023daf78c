/*
 * Describes a table named PROCFEE in the same way as the PROCEDUR class: the constructor builds
 * six column descriptors, then three index descriptors, then a header that takes both lists.
 * GetTableDefn returns that header. All values are literals.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PROCFEE
    {
        public List<stHdrOO4Ocol> PROCFEE_col { get; set; }

        public List<stHdrOO4Oindex> PROCFEE_idx { get; set; }

        public stHdrOO4Otbl PROCFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFEE_tab;
        }

        public PROCFEE()
        {
            // The layout rules match PROCEDUR's. Fee (siType 96, lPrec 6) has lMaxLen 7 and spans
            // 10 to 17, so Amount starts at 19, two past that end.
            PROCFEE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Fee",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "ICharge",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "InProcAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "FeeDates",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                }
            };
            // lKeyLen sums each key column's lMaxLen plus 2. PROCFEE_FEE keys Fee alone, so 7 + 2
            // = 9. PROCFEE_PROCEDUREFEE keys Procedure and Fee, so 10 + 9 = 19.
            List<stHdrOO4Oindex> _indices =
                new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        // PROCFEE_PRIMARY lists FeeDates (column 6) before Procedure (column 1).
                        // Its lKeyLen is 10 + 10 = 20.
                        szTableName = "PROCFEE",
                        siIdxId = 1,
                        szName = "PROCFEE_FEE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 9,
                        siColIdxId = new short[] {2}
                    },
                    new stHdrOO4Oindex
                    {
                        szTableName = "PROCFEE",
                        siIdxId = 2,
                        szName = "PROCFEE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[] {6, 1}
                    },
                    new stHdrOO4Oindex
                    {
                        szTableName = "PROCFEE",
                        siIdxId = 3,
                        szName = "PROCFEE_PROCEDUREFEE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 2,
                        lKeyLen = 19,
                        siColIdxId = new short[] {1, 2}
                    }
                };
            PROCFEE_idx = _indices;
            // siPrimaryIdx 1 is the zero-based list position of PROCFEE_PRIMARY. lRecSize 59 is
            // the last column's lEndPos, 57, plus 2.
            PROCFEE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCFEE",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = PROCFEE_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PROCFEE_idx
            };
        }
    }
}
