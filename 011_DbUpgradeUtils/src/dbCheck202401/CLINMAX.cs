/*
 * Describes the fixed layout of the CLINMAX table as data: fifteen column entries, two index
 * entries, and a table header that points back at both lists. The constructor builds the column
 * list first, then the index list, then the header. The header takes the two lists by reference,
 * so building it earlier would leave it holding nulls. Callers read the finished header through
 * CLINMAX_tab or GetTableDefn. Every offset, width, key length and count is a literal, and nothing
 * here recomputes them, so editing one column means adjusting the values after it by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class CLINMAX
    {
        /// <summary>
        /// Column entries in siColId order. The header's pColumn refers to this same list, so
        /// entries added or edited here show through the header. Assigning a new list to this
        /// property leaves the header on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> CLINMAX_col
        {
            get;
            set;
        }
        /// <summary>
        /// CLINMAX_CLINIC is added before CLINMAX_PRIMARY, and the header's siPrimaryIdx of 1
        /// relies on that order.
        /// </summary>
        public List<stHdrOO4Oindex> CLINMAX_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CLINMAX_tab
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the value held in CLINMAX_tab unchanged; nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLINMAX_tab;
        }
        public CLINMAX()
        {
            this.CLINMAX_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // Each column ends at lBegPos + lMaxLen, and the next starts two positions
                    // later: ClinMax runs 0 to 8, Clinic 10 to 18, and so on until Sunday ends at
                    // 148. Columns with siType 2 or 12 are all 8 wide here, whether lPrec is 10, 5
                    // or 1.
                    siColId = 1,
                    szName = "ClinMax",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ProcTbl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DateFrom",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DateTo",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LimitType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70L,
                    lEndPos = 78L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80L,
                    lEndPos = 88L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90L,
                    lEndPos = 98L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100L,
                    lEndPos = 108L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110L,
                    lEndPos = 118L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120L,
                    lEndPos = 128L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130L,
                    lEndPos = 138L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140L,
                    lEndPos = 148L,
                    lMaxLen = 8L
                }
            });
            // Each Add goes into CLINMAX_idx; the order of adding sets each index's position.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Non-unique key over Clinic, ClinicTime, DateFrom and DateTo, which are siColId 2, 3,
            // 5 and 6. siFldsInKey of 4 matches the length of siColIdxId.
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CLINMAX";
            index.siIdxId = 1;
            index.szName = "CLINMAX_CLINIC";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 4;
            // Key length adds lMaxLen + 2 for each key column: four columns of width 8 give 4 × 10
            // = 40.
            index.lKeyLen = 40L;
            index.siColIdxId = new short[]
            {
                2,
                3,
                5,
                6
            };
            indexes.Add(index);
            // Starts a fresh instance, so nothing set on the first index carries over into the
            // second.
            index = new stHdrOO4Oindex();
            index.szTableName = "CLINMAX";
            // siIdxId counts from 1, so this second index is 2, while the header's siPrimaryIdx
            // counts from 0 and names it 1.
            index.siIdxId = 2;
            index.szName = "CLINMAX_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // A single key column of width 8, plus 2, gives 10.
            index.lKeyLen = 10L;
            index.siColIdxId = new short[]
            {
                1
            };
            indexes.Add(index);
            this.CLINMAX_idx = indexes;
            // Built last so that pColumn and pIndex pick up the lists assigned above rather than
            // null. siNumCol 15 and siNumIdx 2 match the list sizes. lRecSize 150 is Sunday's
            // lEndPos of 148 plus 2, while lBufSize 234 is set directly and not derived here.
            this.CLINMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINMAX",
                siNumCol = 15,
                lRecSize = 150L,
                lBufSize = 234L,
                pColumn = this.CLINMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.CLINMAX_idx
            };
        }
    }
}
