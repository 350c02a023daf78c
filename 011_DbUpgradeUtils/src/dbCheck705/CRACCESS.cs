/*
 * Describes the CRACCESS table: eight fixed-width columns, one unique three-column primary index,
 * and a header that points at both lists. The constructor builds them in that order, because the
 * header takes the list references as they stand when it is created. Callers get the header
 * through GetTableDefn, which returns the stored object without rebuilding it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CRACCESS
    {
        /// <summary>
        /// Shared by reference with CRACCESS_tab.pColumn; replacing the list after construction
        /// does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> CRACCESS_col { get; set; }

        public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }

        public stHdrOO4Otbl CRACCESS_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CRACCESS_tab;
        }

        public CRACCESS()
        {
            // All eight columns are siType 2 and each takes 8 bytes whatever lPrec is (10 or 5).
            // With the two-byte gap, column n starts at 10 × (n − 1), so UserId, the eighth,
            // starts at 70 and ends at 78.
            this.CRACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CustRpt",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "DisablePrint",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "DisableExport",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "DisableAttach",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "UserId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 70L,
                    lEndPos = 78L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CRACCESS";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CRACCESS_PRIMARY";
            hdrOo4Oindex.siPrimary = 1;
            hdrOo4Oindex.siUnique = 1;
            hdrOo4Oindex.siFldsInKey = 3;
            // Three key columns of 8 bytes each, plus 2 apiece: 3 × (8 + 2) = 30.
            hdrOo4Oindex.lKeyLen = 30L;
            // The key columns need not be next to each other: siColId 1, 2 and 8 are CustRpt,
            // SLevel and UserId, skipping columns 3 to 7.
            hdrOo4Oindex.siColIdxId = new short[3] { 1, 2, 8 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CRACCESS_idx = stHdrOo4OindexList;
            // lRecSize 80 is UserId's lEndPos 78 plus 2. lBufSize 122 is a literal with no formula
            // over the columns in this code, unlike lRecSize.
            this.CRACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CRACCESS",
                siNumCol = 8,
                lRecSize = 80L,
                lBufSize = 122L,
                pColumn = this.CRACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CRACCESS_idx
            };
        }
    }
}
