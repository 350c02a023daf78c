/*
 * Records the IPTFORM table layout: eight columns, three non-unique single-column indices, one
 * primary index and a table entry tying them together. The constructor builds both lists before
 * the table entry refers to them, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // Table : IPTFORM
    public class IPTFORM
    {
        // columns for table IPTFORM
        public List<stHdrOO4Ocol> IPTFORM_col { get; set; }

        // indices for IPTFORM
        public List<stHdrOO4Oindex> IPTFORM_idx { get; set; }

        // Table details
        public stHdrOO4Otbl IPTFORM_tab { get; set; }

        // Get table structure
        public stHdrOO4Otbl GetTableDefn()
        {
            return IPTFORM_tab;
        }

        /// <summary>
        /// Offsets run in siColId order, with each column lMaxLen bytes long and the next starting
        /// two bytes after its end. FormCode is the only seven-byte column, at 20 to 27.
        /// RequiresAttention ends at 77, so lRecSize is 79.
        /// </summary>
        public IPTFORM()
        {
            // columns for table IPTFORM
            IPTFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "iPtForm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Access", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Order", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "RequiresAttention", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }
            };

            // indices for IPTFORM
            IPTFORM_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 comes from FormCode's lMaxLen of 7 plus two, while the indices on iUser
            // and Patient below use 8 plus two.
            IPTFORM_idx.Add(new stHdrOO4Oindex() { szTableName = "IPTFORM", siIdxId = 1, szName = "IPTFORM_FORMCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 3 } });
            IPTFORM_idx.Add(new stHdrOO4Oindex() { szTableName = "IPTFORM", siIdxId = 2, szName = "IPTFORM_IUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            IPTFORM_idx.Add(new stHdrOO4Oindex() { szTableName = "IPTFORM", siIdxId = 3, szName = "IPTFORM_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key is added last, at zero-based position 3, which is the siPrimaryIdx
            // value below. siNumIdx 4 must match the four Add calls.
            IPTFORM_idx.Add(new stHdrOO4Oindex() { szTableName = "IPTFORM", siIdxId = 4, szName = "IPTFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Table details for IPTFORM
            IPTFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "IPTFORM",
                siNumCol = 8,
                lRecSize = 79,
                lBufSize = 114,
                pColumn = IPTFORM_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = IPTFORM_idx
            };
        }
    }
}
