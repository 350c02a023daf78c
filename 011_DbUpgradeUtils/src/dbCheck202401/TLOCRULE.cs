/*
 * Lays out table TLOCRULE as seven columns with byte spans and two indexes. One is a non-unique
 * composite key on Clinic and ProdType, the other a unique primary key on TLocRule. Both are
 * joined into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TLOCRULE
    {
        /// <summary>
        /// TLocRule and Clinic declare lPrec 10, yet they occupy 8 bytes, just like the lPrec 5
        /// columns of the same siType.
        /// </summary>
        public List<stHdrOO4Ocol> TLOCRULE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId=1, szName="TLocRule", siType=2, lPrec=10, lBegPos=0, lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol {siColId=2, szName="Clinic", siType=2, lPrec=10, lBegPos=10, lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol {siColId=3, szName="ProdType", siType=96, lPrec=1, lBegPos=20, lEndPos=22,lMaxLen=2},
            new stHdrOO4Ocol {siColId=4, szName="Year", siType=2, lPrec=10, lBegPos=24, lEndPos=32,lMaxLen=8},
            new stHdrOO4Ocol {siColId=5, szName="Practice", siType=2, lPrec=5, lBegPos=34, lEndPos=42,lMaxLen=8},
            new stHdrOO4Ocol {siColId=6, szName="CustomLocation", siType=96, lPrec=6, lBegPos=44, lEndPos=51,lMaxLen=7},
            new stHdrOO4Ocol {siColId=7, szName="RuleNo", siType=2, lPrec=10, lBegPos=53, lEndPos=61,lMaxLen=8},
        };
        public List<stHdrOO4Oindex> TLOCRULE_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            {
                new stHdrOO4Oindex {
                    // The composite key length adds each column's lMaxLen plus two: Clinic (8 + 2)
                    // and ProdType (2 + 2) give 14.
                    szTableName="TLOCRULE", siIdxId=1, szName="TLOCRULE_CLINICPRODKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=14,
                    siColIdxId = new short[] {2,3}
                }
            },
            {
                new stHdrOO4Oindex {
                    szTableName="TLOCRULE", siIdxId=2, szName="TLOCRULE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                    siColIdxId = new short[] {1}
                }
            },
        };
        public stHdrOO4Otbl TLOCRULE_tab { get; set; }

        public TLOCRULE()
        {
            // The primary index is the second list entry, so siPrimaryIdx is 1. lRecSize 63 is
            // RuleNo's lEndPos of 61 plus the two-byte gap.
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

        public stHdrOO4Otbl GetTableDefn()
        { return TLOCRULE_tab; }
    }
}
