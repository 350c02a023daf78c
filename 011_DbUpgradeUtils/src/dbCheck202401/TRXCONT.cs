/*
 * Builds the TRXCONT table description: seven columns, five indexes and a table entry, which
 * GetTableDefn returns. Its unique primary key is the single column TrxCont (siColId 5). Four
 * non-unique indexes cover Contract, OrigRecNo, PtLetter, and OrigRecNo together with Procedure.
 * The table entry's siPrimaryIdx must point at the primary index's position in the list, so
 * reordering the Add calls changes which entry it names.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;

    public class TRXCONT
    {
        public List<stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<stHdrOO4Oindex> TRXCONT_idx { get; set; }
        public stHdrOO4Otbl TRXCONT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXCONT_tab;
        }

        public TRXCONT() {
            TRXCONT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Site is the only column narrower than 8 bytes, spanning 30 to 34 with
                    // lMaxLen 4. TrxCont therefore starts at 36 rather than 40, and every later
                    // offset follows from that.
                    siColId = 1,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3L,
                    lBegPos = 30L,
                    lEndPos = 34L,
                    lMaxLen = 4L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "TrxCont",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 36L,
                    lEndPos = 44L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "ConsentType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 46L,
                    lEndPos = 54L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 56L,
                    lEndPos = 64L,
                    lMaxLen = 8L
                }
            };

            // Entries are added with siIdxId 1 to 5 in list order, so siIdxId minus 1 gives each
            // entry's zero-based position.
            TRXCONT_idx = new List<stHdrOO4Oindex>();
            TRXCONT_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXCONT", siIdxId = 1, szName = "TRXCONT_CONTRACT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 2 } });
            TRXCONT_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXCONT", siIdxId = 2, szName = "TRXCONT_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            // TRXCONT_PRIMARY sits at position 2 of the list, which is the value given to
            // siPrimaryIdx in the table entry below.
            TRXCONT_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXCONT", siIdxId = 3, szName = "TRXCONT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 5 } });
            TRXCONT_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXCONT", siIdxId = 4, szName = "TRXCONT_PTLETTER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 7 } });
            // The two key columns, OrigRecNo and Procedure, are each 8 bytes wide, which gives
            // siFldsInKey 2 and lKeyLen 20 at 10 per column.
            TRXCONT_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXCONT", siIdxId = 5, szName = "TRXCONT_TRXPROCEDURE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 1, 3 } });

            // siNumCol 7 and siNumIdx 5 match the two lists. lRecSize 66 is PtLetter's lEndPos of
            // 64 plus 2.
            TRXCONT_tab = new stHdrOO4Otbl() { szTableName = "TRXCONT", siNumCol = 7, lRecSize = 66L, lBufSize = 90L, pColumn = TRXCONT_col, siNumIdx = 5, siPrimaryIdx = 2, pIndex = TRXCONT_idx };
        }
    }
}
