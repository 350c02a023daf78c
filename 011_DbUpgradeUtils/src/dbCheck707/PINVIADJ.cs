/*
 * Builds the PINVIADJ table's layout from literal values. There are six columns of type 2, a
 * three-column primary key, and a header that ties them together. The header is assigned last
 * because it reads both list properties, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    // Parsed from PINVIADJ.DBD using stHdrOO4Ocol / stHdrOO4Oindex pattern

    public class PINVIADJ
    {
        public List<stHdrOO4Ocol> PINVIADJ_col { get; set; }
        public List<stHdrOO4Oindex> PINVIADJ_idx { get; set; }
        public stHdrOO4Otbl PINVIADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVIADJ_tab;
        }

        public PINVIADJ()
        {
            // Every column is type 2 and takes 8 bytes whatever its lPrec (10, 5 or 0). Each
            // column starts 10 bytes after the previous one, at 0, 10, 20 and so on up to 50, and
            // the last column ends at 58.
            PINVIADJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TrtId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TrtTreatment", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AdjId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AdjTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsInvoiced", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };

            // The key is TrtId, TrtTreatment and AdjId, in the order given in siColIdxId.
            // AdjTreatment is not part of it. lKeyLen 30 is 3 × (8 + 2), so adding or removing a
            // key column changes it by 10.
            PINVIADJ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PINVIADJ",
                    siIdxId = 1,
                    szName = "PINVIADJ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 1, 2, 3 }
                }
            };

            // lRecSize 60 is IsInvoiced's lEndPos (58) plus 2. siNumCol 6 must match the number of
            // entries in PINVIADJ_col.
            PINVIADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "PINVIADJ",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PINVIADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PINVIADJ_idx
            };
        }
    }
}
