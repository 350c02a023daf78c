/*
 * Describes the TRXPOL table: 15 column slots with byte offsets, three indexes, and a header that
 * refers to both lists. The constructor builds the columns, then the indexes, then the header, and
 * GetTableDefn returns that header. Offsets and key lengths follow the same rules as the other
 * tables here: slots are lMaxLen wide with a 2-byte gap between them.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TRXPOL
    {
        public List<stHdrOO4Ocol> TRXPOL_col { get; set; }

        public List<stHdrOO4Oindex> TRXPOL_idx { get; set; }

        public stHdrOO4Otbl TRXPOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXPOL_tab;
        }
        public TRXPOL()
        {

            // PreAuth is siType 1 with lPrec 20, so it takes 21 bytes from 50 to 71, and the next
            // slot starts at 73. The three date columns (siType 12) take 8 bytes each.
            TRXPOL_col = new List<stHdrOO4Ocol>()
            {
                new() {siColId = 1, szName = "TrxPol",       siType = 2,  lPrec = 10,   lBegPos = 0,   lEndPos =  8,   lMaxLen =  8 },
                new() {siColId = 2, szName = "PolicyId",     siType = 2,  lPrec = 10,   lBegPos = 10,  lEndPos = 18,   lMaxLen =  8 },
                new() {siColId = 3, szName = "Type",         siType = 2,  lPrec =  5,   lBegPos = 20,  lEndPos = 28,   lMaxLen =  8 },
                new() {siColId = 4, szName = "Id",           siType = 2,  lPrec = 10,   lBegPos = 30,  lEndPos = 38,   lMaxLen =  8 },
                new() {siColId = 5, szName = "Treatment",    siType = 2,  lPrec =  5,   lBegPos = 40,  lEndPos = 48,   lMaxLen =  8 },
                new() {siColId = 6, szName = "PreAuth",      siType = 1,  lPrec = 20,   lBegPos = 50,  lEndPos = 71,   lMaxLen = 21 },
                new() {siColId = 7, szName = "PreAuthStartDate", siType = 12, lPrec =  1, lBegPos = 73, lEndPos = 81,    lMaxLen =  8 },
                new() {siColId = 8, szName = "PreAuthEndDate", siType = 12, lPrec =  1,   lBegPos = 83,  lEndPos = 91,   lMaxLen =  8 },
                new() {siColId = 9, szName = "SubmitDate",   siType = 12, lPrec =  1,   lBegPos = 93,  lEndPos =101,   lMaxLen =  8 },
                new() {siColId = 10,szName ="Submitted",     siType = 2,  lPrec = 5,    lBegPos =103,  lEndPos =111,   lMaxLen =  8 },
                new() {siColId = 11,szName="Received",       siType = 2,  lPrec = 5,    lBegPos = 113, lEndPos =121,   lMaxLen =  8 },
                new() {siColId = 12,szName="ReceiveDate",    siType = 12, lPrec =  1,   lBegPos =123,  lEndPos =131,   lMaxLen =  8 },
                new() {siColId = 13,szName="Denied",         siType = 2,  lPrec =  5,   lBegPos =133,  lEndPos =141,   lMaxLen =  8 },
                new() {siColId = 14,szName="ServAuthException",siType = 2,lPrec =  5,   lBegPos =143,  lEndPos =151,   lMaxLen =  8 },
                new() {siColId = 15, szName = "Audit",       siType = 2,  lPrec = 10,   lBegPos = 153, lEndPos =161,   lMaxLen =  8 }
            };

            var X = new List<stHdrOO4Oindex>();
            // Key length 23 is PreAuth's lMaxLen 21 plus 2. The index is neither primary nor
            // unique.
            X.Add(new stHdrOO4Oindex() { szTableName = "TRXPOL", siIdxId = 1, szName = "TRXPOL_PREAUTH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 23, siColIdxId = new short[] { 6 } });
            // Unique primary key on column 1 alone, whose 8-byte slot plus 2 gives lKeyLen 10.
            X.Add(new stHdrOO4Oindex() { szTableName = "TRXPOL", siIdxId = 2, szName = "TRXPOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Three siType 2 columns (Type, Id, Treatment) at 10 each give lKeyLen 30.
            X.Add(new stHdrOO4Oindex() { szTableName = "TRXPOL", siIdxId = 3, szName = "TRXPOL_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });
            TRXPOL_idx = X;

            // lRecSize 163 is Audit's lEndPos 161 plus 2. siPrimaryIdx 1 points to TRXPOL_PRIMARY
            // at zero-based position 1 of the three-entry index list.
            TRXPOL_tab = new stHdrOO4Otbl()
            {
                szTableName = "TRXPOL",
                siNumCol = 15,
                lRecSize = 163,
                lBufSize = 242,
                pColumn = TRXPOL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = TRXPOL_idx
            }; ;

        }
    }
}
