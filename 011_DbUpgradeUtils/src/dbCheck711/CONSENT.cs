/*
 * Builds a fixed description of the CONSENT table: fifteen columns laid out in one record, a
 * single primary index on the first column, and a header that refers to both lists. GetTableDefn
 * returns the header created by the constructor. The column offsets, the index key length and the
 * record size are related by the same arithmetic, so changing one column's length means updating
 * every later offset, the key length where it applies, and lRecSize.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONSENT
    {
        public List<stHdrOO4Ocol> CONSENT_col { get; set; }
        public List<stHdrOO4Oindex> CONSENT_idx { get; set; }
        public stHdrOO4Otbl CONSENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSENT_tab;
        }

        public CONSENT()
        {
            // lBegPos is the previous lEndPos + 2 and lEndPos = lBegPos + lMaxLen. For example,
            // FilePath covers 62–318 (256 bytes), CONTENT follows at 320 with 484 bytes, and
            // DenialText starts at 806. Columns of siType 1 and 96 have lMaxLen = lPrec + 1 (100
            // gives 101).
            CONSENT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1, szName = "Consent", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 4, szName = "OnLineForm", siType = 2, lPrec = 5L, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 5, szName = "FilePath", siType = 1, lPrec = 255L, lBegPos = 62L, lEndPos = 318L, lMaxLen = 256L },
                new stHdrOO4Ocol{ siColId = 6, szName = "CONTENT", siType = 113, lPrec = 1L, lBegPos = 320L, lEndPos = 804L, lMaxLen = 484L },
                new stHdrOO4Ocol{ siColId = 7, szName = "DenialText", siType = 1, lPrec = 100L, lBegPos = 806L, lEndPos = 907L, lMaxLen = 101L },
                new stHdrOO4Ocol{ siColId = 8, szName = "PtSigRequired", siType = 2, lPrec = 5L, lBegPos = 909L, lEndPos = 917L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 9, szName = "CanDeny", siType = 2, lPrec = 5L, lBegPos = 919L, lEndPos = 927L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 10, szName = "TxBased", siType = 2, lPrec = 5L, lBegPos = 929L, lEndPos = 937L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 11, szName = "AtTab", siType = 2, lPrec = 10L, lBegPos = 939L, lEndPos = 947L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 12, szName = "DefaultExpiryPeriod", siType = 2, lPrec = 5L, lBegPos = 949L, lEndPos = 957L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 13, szName = "DefaultExpiryFreq", siType = 2, lPrec = 5L, lBegPos = 959L, lEndPos = 967L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 14, szName = "ExpiryRequired", siType = 2, lPrec = 5L, lBegPos = 969L, lEndPos = 977L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 15, szName = "PassUser", siType = 2, lPrec = 5L, lBegPos = 979L, lEndPos = 987L, lMaxLen = 8L } };

            List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
            // The key is only Consent (siColId 1), so lKeyLen is its 7 bytes plus 2, which gives
            // 9.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "CONSENT", siIdxId = 1, szName = "CONSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[] { 1 } });
            CONSENT_idx = tempIdx;

            // lRecSize 989 is PassUser's lEndPos 987 plus 2. siNumCol 15 and siNumIdx 1 equal the
            // list counts, and siPrimaryIdx 0 picks CONSENT_PRIMARY.
            CONSENT_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSENT",
                siNumCol = 15,
                lRecSize = 989L,
                lBufSize = 1050L,
                pColumn = CONSENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSENT_idx
            };
        }
    }
}
