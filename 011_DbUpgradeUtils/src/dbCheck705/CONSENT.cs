/*
 * Builds a fixed description of the CONSENT table: fifteen columns, two index entries, and a
 * header that refers to both lists. The column entries are laid end to end with a two-position
 * gap, so every offset depends on the widths before it. GetTableDefn returns the header assembled
 * at the end of the constructor.
 */
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CONSENT
    {
        public List<stHdrOO4Ocol> CONSENT_col { get; set; }
        public List<stHdrOO4Oindex> CONSENT_idx { get; set; }
        public stHdrOO4Otbl CONSENT_tab { get; set; }
        /// <summary>
        /// Returns the current CONSENT_tab, which may differ from the constructor's header if a
        /// caller has set the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSENT_tab;
        }
        public CONSENT()
        {
            CONSENT_col = new List<stHdrOO4Ocol>();
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 });
            // Description begins at 9, two past Consent's end of 7, and is 30 + 1 = 31 wide,
            // ending at 40.
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "OnLineForm", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 });
            // FilePath is 255 + 1 = 256 wide: 62 + 256 = 318.
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 62, lEndPos = 318, lMaxLen = 256 });
            // CONTENT's width of 484 does not follow from its lPrec of 1. The column spans 320 to
            // 804, so DenialText starts at 806.
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 320, lEndPos = 804, lMaxLen = 484 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "DenialText", siType = 1, lPrec = 100, lBegPos = 806, lEndPos = 907, lMaxLen = 101 });
            // The siType 2 columns from here on are each 8 wide, so each begins 10 after the
            // previous one.
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "PtSigRequired", siType = 2, lPrec = 5, lBegPos = 909, lEndPos = 917, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "CanDeny", siType = 2, lPrec = 5, lBegPos = 919, lEndPos = 927, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "TxBased", siType = 2, lPrec = 5, lBegPos = 929, lEndPos = 937, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 939, lEndPos = 947, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "DefaultExpiryPeriod", siType = 2, lPrec = 5, lBegPos = 949, lEndPos = 957, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "DefaultExpiryFreq", siType = 2, lPrec = 5, lBegPos = 959, lEndPos = 967, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 14, szName = "ExpiryRequired", siType = 2, lPrec = 5, lBegPos = 969, lEndPos = 977, lMaxLen = 8 });
            CONSENT_col.Add(new stHdrOO4Ocol { siColId = 15, szName = "PassUser", siType = 2, lPrec = 5, lBegPos = 979, lEndPos = 987, lMaxLen = 8 });
            List<stHdrOO4Oindex> _CONSENT_idx = new List<stHdrOO4Oindex>();
            // The key is Consent alone, 7 wide, so lKeyLen is 7 + 2 = 9.
            _CONSENT_idx.Add(new stHdrOO4Oindex { szTableName = "CONSENT", siIdxId = 1, szName = "CONSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // This entry has no key columns, which is why siFldsInKey and lKeyLen are 0.
            _CONSENT_idx.Add(new stHdrOO4Oindex { szTableName = "CONSENT", siIdxId = 2, szName = "SYS_IL0000035228C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            CONSENT_idx = _CONSENT_idx;
            // lRecSize is PassUser's lEndPos plus 2, so 987 + 2 = 989. siPrimaryIdx 0 selects
            // CONSENT_PRIMARY, the first entry in the list.
            CONSENT_tab = new stHdrOO4Otbl 
            { 
                szTableName = "CONSENT",
                siNumCol = 15,
                lRecSize = 989 ,
                lBufSize = 1050,
                pColumn = CONSENT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CONSENT_idx,
            };
        }
    }
}
