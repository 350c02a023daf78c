/*
 * Holds the hard-coded definition of the EF_QUESTIONLIST table. The constructor fills four column
 * records and four index records, then builds a header that points at the same two lists, and
 * GetTableDefn returns it. The record length and key lengths follow from the column offsets, so
 * editing a column means redoing the arithmetic below.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTIONLIST
    {
        // Define the column definitions
        public List<stHdrOO4Ocol> EF_QUESTIONLIST_col { get; set; }

        // Define the index definitions
        public List<stHdrOO4Oindex> EF_QUESTIONLIST_idx { get; set; }

        // Define the Table header definitions.
        public stHdrOO4Otbl EF_QUESTIONLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONLIST_tab;
        }

        //Constructor builds the arrays of column and index definitions
        public EF_QUESTIONLIST()
        {
            // Each of the first three columns spans 33 bytes (lEndPos - lBegPos), with 2 bytes
            // before the next one starts. Audit ends at 113, and adding the same 2-byte step gives
            // the header's lRecSize of 115.
            EF_QUESTIONLIST_col = new List<stHdrOO4Ocol>
            {
                // Column definitions
                new stHdrOO4Ocol { siColId= 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 3, szName = "ListId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33	},
                new stHdrOO4Ocol { siColId= 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
            };


            // Now Index definitions
            List<stHdrOO4Oindex> htemp_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds 1-based siColId values from the column list, not list positions: {
            // 4 } here is Audit. siFldsInKey = 1 must match the array length.
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 1, szName = "EF_QUESTIONLIST_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 2, szName = "EF_QUESTIONLIST_LISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 3, szName = "EF_QUESTIONLIST_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONLIST", siIdxId = 4, szName = "EF_QUESTIONLIST_QUESTIONKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });


            // The header is given these same List objects for pColumn and pIndex. Items added to
            // or removed from the lists later show through the header, but assigning a new list to
            // a property does not.
            EF_QUESTIONLIST_idx = htemp_idx;

            // Table definition
            EF_QUESTIONLIST_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTIONLIST",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONLIST_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_QUESTIONLIST_idx
            };

        }
    }
}
