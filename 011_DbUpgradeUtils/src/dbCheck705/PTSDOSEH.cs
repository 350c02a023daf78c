/*
 * Builds, in its constructor, a fixed description of one table's layout: seven column descriptors
 * with byte offsets, one primary-key index, and a table header that points at both lists.
 * GetTableDefn hands that header to callers. The header's pColumn and pIndex refer to the same
 * list objects exposed by the _col and _idx properties.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PTSDOSEH
    {
        public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        public stHdrOO4Otbl PTSDOSEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSEH_tab;
        }

        public PTSDOSEH()
        {
            // Each column starts two bytes after the previous lEndPos, and lMaxLen is lEndPos
            // minus lBegPos; for Amount, 40 to 48 gives 8, and Deleted then starts at 50.
            PTSDOSEH_col = new List<stHdrOO4Ocol>
                           {
                               new stHdrOO4Ocol {siColId = 1, szName = "PtSDoseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 2, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 3, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 5, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},

                           };

            PTSDOSEH_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds one-based siColId values, so { 1 } keys on PtSDoseH; lKeyLen 10
            // matches that column's lPrec.
            PTSDOSEH_idx.Add( new stHdrOO4Oindex { szTableName = "PTSDOSEH", siIdxId = 1, szName = "PTSDOSEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );

            // lRecSize is the last column's end plus two (68 + 2 = 70). siNumCol and siNumIdx are
            // written out rather than taken from the lists, and siPrimaryIdx 0 is the list
            // position of the only index.
            PTSDOSEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSEH",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTSDOSEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTSDOSEH_idx
            };

        }

    }
}
