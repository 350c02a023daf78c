//----------------------------------------------------------------------------
// DBCheck_705/T_TLOCRULET.cs
// Columns (7):
//   0  TLocRule        (2, prec 10)
//   1  Clinic          (2, prec 10)
//   2  ProdType        (96 char, prec 1)
//   3  Year            (2, prec 10)
//   4  Practice        (2, prec 5)
//   5  CustomLocation  (96 char, prec 6)
//   6  RuleNo          (2, prec 10)
// Indexes (2):
//   TLOCRULE_CLINICPRODKEY -- fld cols [1,2], non-unique, keyLen=14
//   TLOCRULE_PRIMARY -- fld col [0], primary+unique
//----------------------------------------------------------------------------
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Holds the TLOCRULE record layout: seven column entries, two index entries and a table header
    /// that carries both lists.
    /// </summary>
    public class TLOCRULE
    {
        /// <summary>
        /// Entries run in siColId order from 1 to 7; index keys name columns by these 1-based ids,
        /// while the header comment above counts the same columns from 0.
        /// </summary>
        public List<stHdrOO4Ocol> TLOCRULE_col { get; set; }
        public List<stHdrOO4Oindex> TLOCRULE_idx { get; set; }
        /// <summary>
        /// Set by the constructor to hold the two lists as they were then, so assigning a new list
        /// to TLOCRULE_col or TLOCRULE_idx later leaves pColumn and pIndex unchanged.
        /// </summary>
        public stHdrOO4Otbl TLOCRULE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TLOCRULE_tab;
        }

        public TLOCRULE()
        {
            // Each column starts two bytes after the previous lEndPos, and lMaxLen is lEndPos
            // minus lBegPos. Type 2 columns take 8 bytes whatever their lPrec, so Practice (prec
            // 5) spans 34 to 42. Type 96 columns take lPrec plus one, so ProdType (prec 1) spans
            // 20 to 22 and CustomLocation (prec 6) spans 44 to 51.
            TLOCRULE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1, szName="TLocRule",       siType=2,  lPrec=10, lBegPos=0,  lEndPos=8,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=2, szName="Clinic",         siType=2,  lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=3, szName="ProdType",       siType=96, lPrec=1,  lBegPos=20, lEndPos=22, lMaxLen=2 },
                new stHdrOO4Ocol { siColId=4, szName="Year",           siType=2,  lPrec=10, lBegPos=24, lEndPos=32, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=5, szName="Practice",       siType=2,  lPrec=5,  lBegPos=34, lEndPos=42, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=6, szName="CustomLocation", siType=96, lPrec=6,  lBegPos=44, lEndPos=51, lMaxLen=7 },
                new stHdrOO4Ocol { siColId=7, szName="RuleNo",         siType=2,  lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8 },
            };

            // siColIdxId holds siColId values, so {2,3} keys on Clinic then ProdType, and
            // siFldsInKey must equal that array's length.
            TLOCRULE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="TLOCRULE", siIdxId=1, szName="TLOCRULE_CLINICPRODKEY", siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=14, siColIdxId=new short[] {2,3} },
                new stHdrOO4Oindex { szTableName="TLOCRULE", siIdxId=2, szName="TLOCRULE_PRIMARY",       siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {1} },
            };

            // Built last because it stores the lists above. lRecSize 63 is RuleNo's lEndPos 61
            // plus two. siPrimaryIdx 1 is the zero-based list position of TLOCRULE_PRIMARY
            // (siIdxId 2), so it must change if the index entries are reordered.
            TLOCRULE_tab = new stHdrOO4Otbl
            {
                szTableName="TLOCRULE", siNumCol=7, lRecSize=63, lBufSize=82,
                pColumn=TLOCRULE_col, siNumIdx=2, siPrimaryIdx=1, pIndex=TLOCRULE_idx,
            };
        }
    }
}
