/*
 * Describes the PERSUDIS record layout as literal data. The constructor builds seven column
 * entries and two index entries, then a table entry that references both lists, and GetTableDefn
 * returns it. Column slots are lMaxLen bytes plus a two-byte gap, and the key and record lengths
 * are sums over those slots. Widening one column therefore shifts every later offset and changes
 * lRecSize and any key that includes it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401{
	public class PERSUDIS
	{
        // Columns taken from Persusdis.h.
		public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }

        // Indexes taken from Persusdis.def.
		public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }

        public stHdrOO4Otbl PERSUDIS_tab { get; set; }

        /// <summary>
        /// Returns the table entry the constructor built, unless a caller has since set
        /// PERSUDIS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERSUDIS_tab;
        }

        public PERSUDIS()
        {
            this.PERSUDIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // For Char columns lMaxLen is lPrec plus 1: ProdType has 1 and 2, Provider 10
                    // and 11, and PerSumm 6 and 7. SignedInteger columns take 8 bytes whether
                    // lPrec is 5 or 10.
                    siColId = 1,
                    szName = "PerSummDis",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = (short)eColType.Char,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Provider",
                    siType = (short)eColType.Char,
                    lPrec = 10,
                    lBegPos = 14,
                    lEndPos = 25,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PerSumm",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 27,
                    lEndPos = 34,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Order",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 36,
                    lEndPos = 44,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8,
                },
            };

            // Indexes taken from Persusdis.def
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();

			// Single-column primary key on PerSummDis; lKeyLen 10 is its lMaxLen 8 plus the 2-byte
			// gap.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PERSUDIS",
				siIdxId = 1,
				szName = "PERSUDIS_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1, },
			});

			// Second entry, flagged neither primary nor unique. lKeyLen 26 traces as (2 + 2) + (11
			// + 2) + (7 + 2) over ProdType, Provider and PerSumm.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PERSUDIS",
				siIdxId = 2,
				szName = "PERSUDIS_PROVIDER",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 3,
				lKeyLen = 26,
				siColIdxId = new short[] { 2, 3, 4, },
			});

			this.PERSUDIS_idx = tmp_idx;

            // Built after both lists so that pColumn and pIndex are not null. siNumIdx 2 matches
            // the two entries added above, and siPrimaryIdx 0 points at PERSUDIS_PRIMARY, the
            // first of them. lRecSize 66 is Audit's lEndPos 64 plus 2.
            this.PERSUDIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSUDIS",
                siNumCol = 7,
                lRecSize = 66,
                lBufSize = 90,
                pColumn = this.PERSUDIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PERSUDIS_idx,
            };
        }
	}
}
