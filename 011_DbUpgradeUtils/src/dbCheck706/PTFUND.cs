/*
 * Builds a fixed description of the PTFUND table: ten column entries with byte positions and
 * lengths, three index entries that name their columns by siColId, and a table entry that counts
 * both and holds both lists. The constructor fills in all of it, so GetTableDefn returns a
 * complete entry. The column and index lists are shared by reference with the table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  //-------------------------------------------------------------
    public class PTFUND
    {
        /// <summary>
        /// Widths vary here. Insurance runs from 20 to 27, a 7-byte width, so Type starts at 29.
        /// Comment runs from 69 to 270, giving lMaxLen 201. Each start is still the previous
        /// lEndPos plus 2.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTFUND_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTFUND_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTFUND_tab; }
        public PTFUND()
        {
            //create the list of columns
            PTFUND_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PtFund", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            	new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "TrxOrigRecNo", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Comment", siType = 1, lPrec = 200, lBegPos = 69, lEndPos = 270, lMaxLen = 201 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Method", siType = 2, lPrec = 5, lBegPos = 272, lEndPos = 280, lMaxLen = 8 },
	            new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 282, lEndPos = 290, lMaxLen = 8 }
            };

            //define the indexes
            var locind = new List<dbCheckShared.stHdrOO4Oindex>();
			// Non-unique key on siColId 2 alone. lKeyLen 10 is its 8-byte slot plus 2.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTFUND", siIdxId = 1, szName = "PTFUND_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			// The unique primary index on siColId 1 is the second entry, which is why siPrimaryIdx
			// below is 1.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTFUND", siIdxId = 2, szName = "PTFUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// Non-unique key on siColId 7, the TrxOrigRecNo column, with lKeyLen 10.
			locind.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PTFUND", siIdxId = 3, szName = "PTFUND_TRXORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });

			// This must be set before the table entry is built, or pIndex would be null.
			PTFUND_idx = locind;

			// siNumCol 10 and siNumIdx 3 must match the list counts. lRecSize 292 is the last
			// lEndPos of 290 plus 2.
			PTFUND_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTFUND", siNumCol = 10, lRecSize = 292, lBufSize = 330, pColumn = PTFUND_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTFUND_idx };
        }
    }
}
