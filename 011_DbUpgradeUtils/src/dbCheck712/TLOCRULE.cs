/*
 * Defines the TLOCRULE table layout as literal metadata. The constructor builds seven columns,
 * then two indexes, a non-unique one on Clinic and ProdType followed by the primary one on
 * TLocRule, and then a header that refers to both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TLOCRULE
    {
        public List<stHdrOO4Ocol> TLOCRULE_col { get; set; }
        public List<stHdrOO4Oindex> TLOCRULE_idx { get; set; }
        public stHdrOO4Otbl TLOCRULE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TLOCRULE_tab;
        }

        public TLOCRULE()
        {
            // lPrec differs between the integer columns, 10 for Clinic and 5 for Practice, yet
            // each one takes lMaxLen 8. ProdType is a char of 1 and takes lMaxLen 2.
            TLOCRULE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName =  "TLocRule", siType =  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  2, szName =  "Clinic", siType =  2, lPrec =  10, lBegPos =  10, lEndPos =  18, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  3, szName =  "ProdType", siType =  96, lPrec =  1, lBegPos =  20, lEndPos =  22, lMaxLen =  2 },  /* c char */
                new stHdrOO4Ocol { siColId =  4, szName =  "Year", siType =  2, lPrec =  10, lBegPos =  24, lEndPos =  32, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  5, szName =  "Practice", siType =  2, lPrec =  5, lBegPos =  34, lEndPos =  42, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  6, szName =  "CustomLocation", siType =  96, lPrec =  6, lBegPos =  44, lEndPos =  51, lMaxLen =  7 },  /* c char */
                new stHdrOO4Ocol { siColId =  7, szName =  "RuleNo", siType =  2, lPrec =  10, lBegPos =  53, lEndPos =  61, lMaxLen =  8 }  /* Integer, Logical */
            };
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // With siPrimary and siUnique both 0, this secondary key allows duplicate Clinic and
            // ProdType pairs. lKeyLen 14 is (8 + 2) + (2 + 2).
            idxList.Add( new stHdrOO4Oindex {
                szTableName =  "TLOCRULE",
                siIdxId =  1,
                szName =  "TLOCRULE_CLINICPRODKEY",
                siPrimary =  0,
                siUnique =  0,
                siFldsInKey =  2,
                lKeyLen =  14,
                siColIdxId = new short[] { 2, 3 }
            });
            // The primary index is added second, so its siIdxId is 2. Its lKeyLen of 10 covers
            // TLocRule's 8 bytes plus 2.
            idxList.Add( new stHdrOO4Oindex {
                szTableName =  "TLOCRULE",
                siIdxId =  2,
                szName =  "TLOCRULE_PRIMARY",
                siPrimary =  1,
                siUnique =  1,
                siFldsInKey =  1,
                lKeyLen =  10,
                siColIdxId = new short[] { 1 }
            });
            TLOCRULE_idx = idxList;

            // siPrimaryIdx 1 is the zero-based position of the primary entry in pIndex, not its
            // siIdxId of 2. Reordering the adds means changing this value. siNumIdx 2 matches the
            // list count, and lRecSize 63 is 61 plus 2.
            TLOCRULE_tab = new stHdrOO4Otbl{
                szTableName = "TLOCRULE",
                siNumCol = 7,
                lRecSize = 63,
                lBufSize = 82,
                pColumn = TLOCRULE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = TLOCRULE_idx
            };
        }
    }
}
