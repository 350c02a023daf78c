/*
 * Describes the PTFUND table as data: ten column records with byte spans, three index records and
 * a table record that ties them together. The constructor fills the column list, then gathers the
 * indexes in a local list and publishes it, then builds the table record from both properties.
 * Nothing here reads or checks stored rows.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTFUND
    {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }
        public stHdrOO4Otbl PTFUND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFUND_tab;
        }

        public PTFUND()
        {
            // Spans chain with a two-byte gap. Insurance (siType 96, lPrec 6) takes 20 to 27, so
            // Type starts at 29. Comment (siType 1, lPrec 200) takes 201 bytes from 69 to 270, so
            // Method starts at 272. Amount keeps the 8-byte siType 2 width even with lPrec 0.
            PTFUND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtFund",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Insurance",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "TrxType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "TrxOrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 69,
                    lEndPos = 270,
                    lMaxLen = 201
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Method",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 272,
                    lEndPos = 280,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 282,
                    lEndPos = 290,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> _PTFUND_idx_tmp = new List<stHdrOO4Oindex>();

            // Non-unique index on Patient (column 2); it is placed first, so the primary index
            // ends up at position 1.
            _PTFUND_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTFUND",
                siIdxId = 1,
                szName = "PTFUND_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Primary, unique index on PtFund alone; siPrimaryIdx 1 in the table record points
            // here.
            _PTFUND_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTFUND",
                siIdxId = 2,
                szName = "PTFUND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Non-unique index on TrxOrigRecNo, referenced only by siColId 7, so renumbering
            // columns would retarget it without any other change showing.
            _PTFUND_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTFUND",
                siIdxId = 3,
                szName = "PTFUND_TRXORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });

            PTFUND_idx = _PTFUND_idx_tmp;

            // Reads PTFUND_col and PTFUND_idx, so it stays last. lRecSize 292 is Audit's lEndPos
            // 290 plus 2; siNumCol 10, siNumIdx 3 and siPrimaryIdx 1 are literals to update
            // alongside the lists.
            PTFUND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFUND",
                siNumCol = 10,
                lRecSize = 292,
                lBufSize = 330,
                pColumn = PTFUND_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTFUND_idx
            };
        }
    }
}
