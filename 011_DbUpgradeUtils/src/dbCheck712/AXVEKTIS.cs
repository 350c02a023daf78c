/*
 * Defines the AXVEKTIS table layout as eleven column descriptors, one index on Id, and a table
 * descriptor that references both lists. The constructor builds them in that order, and
 * GetTableDefn exposes the result to callers that compare or create table structures.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AXVEKTIS
    {
        public List<stHdrOO4Ocol> AXVEKTIS_col { get; set; }
        public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }
        public stHdrOO4Otbl AXVEKTIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AXVEKTIS_tab;
        }
        public AXVEKTIS()
        {
            // Every type-2 column has lMaxLen 8 whatever its lPrec, whether 10 or 5. Type-1
            // columns take lPrec + 1: VATId 14 gives 15 and CurrencyCode 5 gives 6. Because
            // InfoSystemVer is 11 wide (50 to 61), ServiceCode shifts to 63 rather than a multiple
            // of 10.
            this.AXVEKTIS_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "MessageFormat", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "MessageFormatVer", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "MessageFormatSubVer", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "InfoSystemId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 6, szName = "InfoSystemVer", siType = 1, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11 }, new stHdrOO4Ocol { siColId = 7, szName = "ServiceCode", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 8, szName = "PaymentSendTo", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 9, szName = "VATId", siType = 1, lPrec = 14, lBegPos = 83, lEndPos = 98, lMaxLen = 15 }, new stHdrOO4Ocol { siColId = 10, szName = "CurrencyCode", siType = 1, lPrec = 5, lBegPos = 100, lEndPos = 106, lMaxLen = 6 }, new stHdrOO4Ocol { siColId = 11, szName = "AutoUpdateBank", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 } };
            this.AXVEKTIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AXVEKTIS", siIdxId = 1, szName = "AXVEKTIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 118 is the last lEndPos 116 plus 2, and siNumCol 11 matches the list above.
            this.AXVEKTIS_tab = new stHdrOO4Otbl { szTableName = "AXVEKTIS", siNumCol = 11, lRecSize = 118, lBufSize = 162, pColumn = this.AXVEKTIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.AXVEKTIS_idx };
        }
    }
}
