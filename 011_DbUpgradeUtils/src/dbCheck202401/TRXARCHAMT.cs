/*
 * Describes the four-column TRXARCHAMT table in its constructor and returns the assembled table
 * entry from GetTableDefn. Its first three columns and its primary key repeat TRXADDL's Type, Id
 * and Treatment, and ArchivedAmt is the only extra 8-byte column.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;

    public class TRXARCHAMT
    {
        public List<stHdrOO4Ocol> TRXARCHAMT_col { get; set; }
        public List<stHdrOO4Oindex> TRXARCHAMT_idx { get; set; }
        public stHdrOO4Otbl TRXARCHAMT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXARCHAMT_tab;
        }

        public TRXARCHAMT() {
            TRXARCHAMT_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol()
                 {
                     // All four columns are 8 bytes wide and sit 10 bytes apart, starting at 0,
                     // 10, 20 and 30.
                     siColId = 1,
                     szName = "Type",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 0L,
                     lEndPos = 8L,
                     lMaxLen = 8L
                 },
                 new stHdrOO4Ocol()
                 {
                     siColId = 2,
                     szName = "Id",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 10L,
                     lEndPos = 18L,
                     lMaxLen = 8L
                 },
                 new stHdrOO4Ocol()
                 {
                     siColId = 3,
                     szName = "Treatment",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 20L,
                     lEndPos = 28L,
                     lMaxLen = 8L
                 },
                 new stHdrOO4Ocol()
                 {
                     siColId = 4,
                     szName = "ArchivedAmt",
                     siType = 2,
                     lPrec = 0L,
                     lBegPos = 30L,
                     lEndPos = 38L,
                     lMaxLen = 8L
                 }
            };

            TRXARCHAMT_idx = new List<stHdrOO4Oindex>();
            // This is a unique primary key on siColId 1 to 3; three 8-byte columns at 10 bytes
            // each give lKeyLen 30.
            TRXARCHAMT_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXARCHAMT", siIdxId = 1, szName = "TRXARCHAMT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[] { 1, 2, 3 } });
            // lRecSize 40 is ArchivedAmt's lEndPos of 38 plus 2. siNumCol 4 and siNumIdx 1 must be
            // kept in step with the two lists if either one grows.
            TRXARCHAMT_tab = new stHdrOO4Otbl() { szTableName = "TRXARCHAMT", siNumCol = 4, lRecSize = 40L, lBufSize = 58L, pColumn = TRXARCHAMT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TRXARCHAMT_idx };
        }
    }
}
