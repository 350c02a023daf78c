/*
 * Describes the two-column PROCNOTE table, a ProcCode key and a Note text, with a unique primary
 * index on ProcCode, packed into the record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCNOTE
    {
        public List<stHdrOO4Ocol> PROCNOTE_col { get; set; }
        public List<stHdrOO4Oindex> PROCNOTE_idx { get; set; }
        public stHdrOO4Otbl PROCNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PROCNOTE_tab; }

        public PROCNOTE()
        {
            // Note has lPrec 100, so its lMaxLen is 101 and it ends at 10 + 101 = 111.
            PROCNOTE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ProcCode", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Note", siType = 1, lPrec = 100, lBegPos = 10, lEndPos = 111, lMaxLen = 101 }
            };

            List<stHdrOO4Oindex> lstPROCNOTEIndices = new List<stHdrOO4Oindex>();

            // The index has a single key field: siColId 1, which is ProcCode.
            lstPROCNOTEIndices.Add(new stHdrOO4Oindex { szTableName = "PROCNOTE", siIdxId = 1, szName = "PROCNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PROCNOTE_idx = lstPROCNOTEIndices;

            // lRecSize 113 follows from Note's end of 111, plus 2; lBufSize 114 here is one above
            // it.
            PROCNOTE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCNOTE",
                siNumCol = 2,
                lRecSize = 113,
                lBufSize = 114,

                pColumn = PROCNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCNOTE_idx
            };
        }
    }
}
