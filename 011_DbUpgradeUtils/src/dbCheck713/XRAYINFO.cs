/*
 * Builds a fixed in-memory description of the XRAYINFO table: fourteen column entries, one primary
 * index, and a table header that points back at both lists. The constructor fills everything, and
 * GetTableDefn hands out the header. The header's pColumn and pIndex are the same list objects
 * exposed as XRAYINFO_col and XRAYINFO_idx, so changes made through those properties show through
 * the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Each instance builds its own copies of the definitions, and nothing is shared between
    /// instances.
    /// </summary>
    public class XRAYINFO
    {
        public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
        public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
        public stHdrOO4Otbl XRAYINFO_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, not a copy. It is null only if XRAYINFO_tab
        /// has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return XRAYINFO_tab;
        }

        public XRAYINFO()
        {
            XRAYINFO_col = new List<stHdrOO4Ocol>();

            // Columns sit one after another with a two-byte step between them: each lBegPos is the
            // previous lEndPos plus 2, and lMaxLen equals lEndPos minus lBegPos. Inserting or
            // widening a column means shifting every later position and the record size.
            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "XRayInfo",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "PtPrev",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "BWRMolar",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "BWRPremolar",
                siType = 2,
                lPrec = 5,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "BWLMolar",
                siType = 2,
                lPrec = 5,
                lBegPos = 50,
                lEndPos = 58,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "BWLPremolar",
                siType = 2,
                lPrec = 5,
                lBegPos = 60,
                lEndPos = 68,
                lMaxLen = 8
            });

            // Columns with siType 1 reserve lPrec plus one bytes, here 20 + 1 = 21 (70 to 91). The
            // siType 2 columns reserve 8 whatever their lPrec.
            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "PA",
                siType = 1,
                lPrec = 20,
                lBegPos = 70,
                lEndPos = 91,
                lMaxLen = 21
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "Panoramic",
                siType = 2,
                lPrec = 5,
                lBegPos = 93,
                lEndPos = 101,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "Cephalometric",
                siType = 2,
                lPrec = 5,
                lBegPos = 103,
                lEndPos = 111,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "FMX",
                siType = 2,
                lPrec = 5,
                lBegPos = 113,
                lEndPos = 121,
                lMaxLen = 8
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "Other",
                siType = 1,
                lPrec = 20,
                lBegPos = 123,
                lEndPos = 144,
                lMaxLen = 21
            });

            // Note spans 146 to 4147, which is 4000 + 1 = 4001 bytes, and that pushes Taken out to
            // 4149.
            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "Note",
                siType = 1,
                lPrec = 4000,
                lBegPos = 146,
                lEndPos = 4147,
                lMaxLen = 4001
            });

            XRAYINFO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "Taken",
                siType = 2,
                lPrec = 5,
                lBegPos = 4149,
                lEndPos = 4157,
                lMaxLen = 8
            });

            // The index list is filled locally and only then assigned to XRAYINFO_idx, so the
            // header below receives the finished list.
            List<stHdrOO4Oindex> xx_idx = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idx_XRayInfo_PRIMARY = new stHdrOO4Oindex();
            idx_XRayInfo_PRIMARY.szTableName = "XRAYINFO";
            idx_XRayInfo_PRIMARY.siIdxId = 1;
            idx_XRayInfo_PRIMARY.szName = "XRAYINFO_PRIMARY";
            idx_XRayInfo_PRIMARY.siPrimary = 1;
            idx_XRayInfo_PRIMARY.siUnique = 1;
            idx_XRayInfo_PRIMARY.siFldsInKey = 1;
            // Key length 10 matches the lPrec of column 1, the only key column.
            idx_XRayInfo_PRIMARY.lKeyLen = 10;
            // Holds siColId values, not list positions: 1 is the XRayInfo column.
            idx_XRayInfo_PRIMARY.siColIdxId = new short[] { 1 };
            xx_idx.Add(idx_XRayInfo_PRIMARY);

            XRAYINFO_idx = xx_idx;

            // siNumCol 14 and siNumIdx 1 are written by hand and must match the lists. lRecSize is
            // 4147 + 12 = 4159, which is Taken's lEndPos 4157 plus the usual two-byte step.
            // lBufSize adds 59 for 4218. siPrimaryIdx 0 is the zero-based position in pIndex of
            // the index whose siIdxId is 1.
            XRAYINFO_tab = new stHdrOO4Otbl()
            {
                szTableName = "XRAYINFO",
                siNumCol = 14,
                lRecSize = 4147 + 12,
                lBufSize = 4147 + 12 + 59,
                pColumn = XRAYINFO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = XRAYINFO_idx,

            };
        }
    }
}
