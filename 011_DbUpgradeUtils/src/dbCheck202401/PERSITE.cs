/*
 * Holds the PERSITE table layout as literal data. The constructor fills a column list and an index
 * list, then builds a table entry that points at both, and GetTableDefn returns that entry.
 * Nothing is computed at run time, so a change to one column's size must be carried by hand into
 * every later lBegPos, any lKeyLen that uses the column, and lRecSize. Each column slot is lMaxLen
 * bytes followed by a two-byte gap, and the offsets and lengths below are built from those slots.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401{
	public class PERSITE
	{
        // Columns taken from Persite.h.
		public List<stHdrOO4Ocol> PERSITE_col { get; set; }

        // Indexes taken from Persite.def
		public List<stHdrOO4Oindex> PERSITE_idx { get; set; }

        /// <summary>
        /// Table entry built last in the constructor; its siNumCol and siNumIdx are literals that
        /// must match the sizes of PERSITE_col (9) and PERSITE_idx (1).
        /// </summary>
        public stHdrOO4Otbl PERSITE_tab { get; set; }

        /// <summary>
        /// Returns whatever PERSITE_tab holds now; because the property has a public setter, a
        /// caller that replaced it gets the replacement and not the entry the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERSITE_tab;
        }

        public PERSITE()
        {
            this.PERSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets for the first two columns: PerCond runs 0 to 7 with lMaxLen 7, the
                    // gap puts Site's lBegPos at 9, and Site ends at 17. Every SignedInteger
                    // column here has lMaxLen 8 whatever its lPrec.
                    siColId = 1,
                    szName = "PerCond",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Site",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Facial1",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Facial2",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Facial3",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Lingual1",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Lingual2",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Lingual3",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Arch",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 79,
                    lEndPos = 87,
                    lMaxLen = 8,
                },
            };

            // Indexes taken from Persite.def
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();

			// lKeyLen 29 is lMaxLen plus 2 summed over the key columns PerCond, Site and Arch: 9 +
			// 10 + 10.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PERSITE",
				siIdxId = 1,
				szName = "PERSITE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 3,
				lKeyLen = 29,
				siColIdxId = new short[] { 1, 2, 9, },
			});

			this.PERSITE_idx = tmp_idx;

            // This must follow both list assignments, because pColumn and pIndex read the
            // properties here and would get null otherwise. lRecSize 89 is Arch's lEndPos 87 plus
            // the 2-byte gap, and siPrimaryIdx 0 is the zero-based position of PERSITE_PRIMARY in
            // the index list.
            this.PERSITE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSITE",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 138,
                pColumn = this.PERSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERSITE_idx,
            };
        }
	}
}
