/*
 * Describes the TLOCRULE table: seven columns, a non-unique index over Clinic and ProdType, and a
 * unique primary index on the TLocRule column. All of these are joined in a table record that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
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
            // The siType 2 columns here take 8 bytes even with lPrec 10, while ProdType and
            // CustomLocation use lPrec + 1, giving 2 and 7 bytes; RuleNo therefore ends at 53 + 8
            // = 61.
            TLOCRULE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TLocRule", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 4, szName = "Year", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 34, lEndPos = 42, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "CustomLocation", siType = 96, lPrec = 6, lBegPos = 44, lEndPos = 51, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "RuleNo", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };

            TLOCRULE_idx = new List<stHdrOO4Oindex>();
            
            
            // The composite key length adds lMaxLen + 2 for each key column: Clinic 8 + 2 and
            // ProdType 2 + 2 give 14.
            TLOCRULE_idx.Add(new stHdrOO4Oindex 
            { 
                szTableName = "TLOCRULE", 
                siIdxId = 1, 
                szName = "TLOCRULE_CLINICPRODKEY", 
                siPrimary = 0, 
                siUnique = 0, 
                siFldsInKey = 2, 
                lKeyLen = 14, 
                siColIdxId = new short[] { 2, 3 } 
            });
            
            // This index is listed second, so the table record refers to it by the zero-based
            // siPrimaryIdx 1 rather than by its siIdxId of 2.
            TLOCRULE_idx.Add(new stHdrOO4Oindex 
            { 
                szTableName = "TLOCRULE", 
                siIdxId = 2, 
                szName = "TLOCRULE_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] { 1 } 
            });

            // lRecSize is the end of RuleNo at 61 plus 2, giving 63; siNumIdx 2 has to match the
            // two entries added above.
            TLOCRULE_tab = new stHdrOO4Otbl
            {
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
