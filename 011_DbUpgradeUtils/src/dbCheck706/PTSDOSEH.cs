/*
 * Describes the fixed layout of the PTSDOSEH table as three linked structures: seven column
 * descriptors, one index descriptor and a table descriptor that points at both. The constructor
 * builds all three, and GetTableDefn returns the table descriptor. Nothing is read or computed at
 * run time. Every offset, size and count is a literal that has to agree with the others.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Each constructor call creates its own lists, so two instances never share column or index
    /// objects.
    /// </summary>
    public class PTSDOSEH
    {
        public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        public stHdrOO4Otbl PTSDOSEH_tab { get; set; }
        /// <summary>
        /// Returns whatever PTSDOSEH_tab holds. After construction that is the descriptor built at
        /// the end of the constructor, unless a caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSEH_tab;
        }

        public PTSDOSEH()
        {
            PTSDOSEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {
                    // Columns are packed in siColId order with a two-byte gap between them. Each
                    // lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later
                    // (0–8, 10–18, up to 60–68). Integer columns take 8 bytes whether lPrec is 10
                    // or 5. EntryTime is the only otCounter column.
                    siColId=1,
                        szName = "PtSDoseH",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=2,
                        szName = "PtSDose",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=3,
                        szName = "PtSDrug",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=4,
                        szName = "EntryTime",
                        siType = (short)MdOO4Otype.otCounter,
                    lPrec = 1,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=5,
                        szName = "Amount",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 40,
                        lEndPos = 48,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=6,
                        szName = "Deleted",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 50,
                        lEndPos = 58,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=7,
                        szName = "Audit",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 60,
                        lEndPos = 68,
                        lMaxLen = 8
                }
            };

            PTSDOSEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // The single index is the unique primary key on siColId 1 (PtSDoseH).
                    // siColIdxId holds column ids, not list positions. lKeyLen 10 matches that
                    // column's lPrec.
                    szTableName = "PTSDOSEH",
                        siIdxId = 1,
                        szName = "PTSDOSEH_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            1
                        }
                }
            };

            // This must run after the two lists are built, because pColumn and pIndex read those
            // properties, which are still null before assignment. siNumCol 7 and siNumIdx 1 repeat
            // the list counts. lRecSize 70 is the last lEndPos, 68, plus the two-byte gap.
            // siPrimaryIdx 0 is the position of PTSDOSEH_PRIMARY in the index list. lBufSize 106
            // is a separate literal, not derived here from the columns.
            PTSDOSEH_tab = new stHdrOO4Otbl()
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
