/*
 * Builds an in-memory definition of the AXVEKTIS table: eleven columns, one unique primary index
 * on Id, and a header that holds both lists. GetTableDefn returns that header once the constructor
 * has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class AXVEKTIS
    {
        public List<stHdrOO4Ocol> AXVEKTIS_col { get; set; }
        public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }
        public stHdrOO4Otbl AXVEKTIS_tab { get; set; }


        /// <summary>
        /// Returns whatever AXVEKTIS_tab holds at call time; its setter is public, so a replaced
        /// header is what callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AXVEKTIS_tab;
        }
        public AXVEKTIS()
        {
            // Each slot starts two bytes after the previous one ends (Id ends at 8, MessageFormat
            // starts at 10) and spans lMaxLen bytes; siType 1 columns take lMaxLen as lPrec plus
            // one, e.g. VATId 14 to 15. Resizing one column shifts every later lBegPos and
            // lEndPos.
            AXVEKTIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10 , lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "MessageFormat", siType = 2, lPrec = 5 , lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "MessageFormatVer", siType = 2, lPrec = 5 , lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "MessageFormatSubVer", siType = 2, lPrec = 5 , lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "InfoSystemId", siType = 2, lPrec = 10 , lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "InfoSystemVer", siType = 1, lPrec = 10 , lBegPos = 50, lEndPos = 61, lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 7, szName = "ServiceCode", siType = 2, lPrec = 10 , lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "PaymentSendTo", siType = 2, lPrec = 5 , lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "VATId", siType = 1, lPrec = 14 , lBegPos = 83, lEndPos = 98, lMaxLen = 15 },
                new stHdrOO4Ocol {siColId = 10, szName = "CurrencyCode", siType = 1, lPrec = 5 , lBegPos = 100, lEndPos = 106, lMaxLen = 6 },
                new stHdrOO4Ocol {siColId = 11, szName = "AutoUpdateBank", siType = 2, lPrec = 5 , lBegPos = 108, lEndPos = 116, lMaxLen = 8 },
            };
            // lKeyLen 10 is Id's lMaxLen 8 plus the two-byte gap.
            AXVEKTIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "AXVEKTIS", siIdxId = 1, szName = "AXVEKTIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}
 }
            };
            // Assigned last because it reads both lists above; lRecSize 118 is the last lEndPos
            // 116 plus 2.
            AXVEKTIS_tab = new stHdrOO4Otbl
            {
                szTableName = "AXVEKTIS",
                siNumCol = 11,
                lRecSize = 118,
                lBufSize = 162,
                pColumn = AXVEKTIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXVEKTIS_idx
            };
        }
    }
}
