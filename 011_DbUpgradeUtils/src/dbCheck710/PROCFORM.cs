/*
 * Describes a table named PROCFORM using the same pattern as the other table classes. The
 * constructor builds five column descriptors, then two index descriptors, then a header holding
 * both lists, which GetTableDefn returns. The lists must be assigned before the header is built,
 * or pColumn and pIndex would be null.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PROCFORM
    {
        public List<stHdrOO4Ocol> PROCFORM_col { get; set; }

        public List<stHdrOO4Oindex> PROCFORM_idx { get; set; }

        public stHdrOO4Otbl PROCFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFORM_tab;
        }

        public PROCFORM()
        {
            // ProcForm (siType 2, lPrec 10) is the only column in the primary key. FormCode has
            // lPrec 6 and lMaxLen 7, so it spans 20 to 27 and Default starts at 29.
            PROCFORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ProcForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "IsRequired",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }
            };
            // Both indexes key a single column whose lMaxLen is 8, so each lKeyLen is 8 + 2 = 10.
            // Only PROCFORM_PRIMARY is primary and unique.
            List<stHdrOO4Oindex> _indices =
                new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "PROCFORM",
                        siIdxId = 1,
                        szName = "PROCFORM_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {1}
                    },
                    new stHdrOO4Oindex
                    {
                        szTableName = "PROCFORM",
                        siIdxId = 2,
                        szName = "PROCFORM_PROCEDURE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {2}
                    }
                };
            PROCFORM_idx = _indices;
            // siPrimaryIdx 0 points at PROCFORM_PRIMARY, the first index entry. lRecSize 49 is the
            // last column's lEndPos, 47, plus 2.
            PROCFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCFORM",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PROCFORM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCFORM_idx
            };
        }
    }
}
