/*
 * Describes the TRXPOLH table as a TRXPOL layout with one extra leading key column, plus two
 * indexes and a header bound to both lists. The constructor fills columns, indexes and the header
 * in that order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TRXPOLH
    {
        public List<stHdrOO4Ocol> TRXPOLH_col { get; set; }

        public List<stHdrOO4Oindex> TRXPOLH_idx { get; set; }

        public stHdrOO4Otbl TRXPOLH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXPOLH_tab;
        }
        public TRXPOLH()
        {

            // Adding TrxPolH in front moves every TRXPOL column 10 bytes later. For example,
            // TRXPOL's Type at 20 sits at 30 here, and Audit moves from 153 to 163. Keep the two
            // layouts in step if either one changes.
            TRXPOLH_col = new()
            {
                new() { siColId = 1,  szName = "TrxPolH",     siType = 2,  lPrec = 10,  lBegPos = 0,   lEndPos =  8,   lMaxLen =  8 },
                new() { siColId = 2,  szName = "TrxPol",      siType = 2,  lPrec = 10,  lBegPos = 10,  lEndPos = 18,   lMaxLen =  8 },
                new() { siColId = 3,  szName = "PolicyId",    siType = 2,  lPrec = 10,  lBegPos = 20,  lEndPos = 28,   lMaxLen =  8 },
                new() { siColId = 4,  szName = "Type",        siType = 2,  lPrec =  5,  lBegPos = 30,  lEndPos = 38,   lMaxLen =  8 },
                new() { siColId = 5,  szName = "Id",          siType = 2,  lPrec = 10,  lBegPos = 40,  lEndPos = 48,   lMaxLen =  8 },
                new() { siColId = 6,  szName = "Treatment",   siType = 2,  lPrec =  5,  lBegPos = 50,  lEndPos = 58,   lMaxLen =  8 },
                new() { siColId = 7,  szName = "PreAuth",     siType = 1,  lPrec = 20,  lBegPos = 60,  lEndPos = 81,   lMaxLen = 21 },
                new() { siColId = 8,  szName = "PreAuthStartDate", siType = 12, lPrec = 1, lBegPos = 83, lEndPos = 91,   lMaxLen =  8 },
                new() { siColId = 9,  szName = "PreAuthEndDate", siType = 12, lPrec = 1,  lBegPos = 93,  lEndPos =101,   lMaxLen =  8 },
                new() { siColId = 10, szName = "SubmitDate",  siType = 12, lPrec =  1,  lBegPos =103,  lEndPos =111,   lMaxLen =  8 },
                new() { siColId = 11, szName = "Submitted",   siType = 2,  lPrec =  5,  lBegPos =113,  lEndPos =121,   lMaxLen =  8 },
                new() { siColId = 12, szName = "Received",    siType = 2,  lPrec =  5,  lBegPos =123,  lEndPos =131,   lMaxLen =  8 },
                new() { siColId = 13, szName = "ReceiveDate", siType = 12, lPrec =  1,  lBegPos =133,  lEndPos =141,   lMaxLen =  8 },
                new() { siColId = 14, szName = "Denied",      siType = 2,  lPrec =  5,  lBegPos =143,  lEndPos =151,   lMaxLen =  8 },
                new() { siColId = 15, szName = "ServAuthException", siType = 2, lPrec = 5, lBegPos =153,  lEndPos =161,   lMaxLen =  8 },
                new() { siColId = 16, szName = "Audit",       siType = 2,  lPrec = 10,  lBegPos = 163, lEndPos =171,   lMaxLen =  8 }
            };

            var X = new List<stHdrOO4Oindex>();
            // Listed first, so the header's siPrimaryIdx is 0; key length is 8 + 2 = 10.
            X.Add(new stHdrOO4Oindex() { szTableName = "TRXPOLH", siIdxId = 1, szName = "TRXPOLH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Non-unique lookup on column 2 (TrxPol), with lKeyLen 10 from one 8-byte slot plus 2.
            X.Add(new stHdrOO4Oindex() { szTableName = "TRXPOLH", siIdxId = 2, szName = "TRXPOLH_TRXPOL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            TRXPOLH_idx = X;

            // lRecSize 173 is Audit's lEndPos 171 plus 2. siNumCol 16 and siNumIdx 2 match the
            // list counts.
            TRXPOLH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TRXPOLH",
                siNumCol = 16,
                lRecSize = 173,
                lBufSize = 258,
                pColumn = TRXPOLH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TRXPOLH_idx
            };
        }
    }
}
