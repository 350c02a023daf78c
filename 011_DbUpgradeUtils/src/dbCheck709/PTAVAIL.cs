/*
 * Describes the PTAVAIL table as fixed metadata: the constructor fills a list of eleven column
 * entries, then a list of two index entries, then a table header that refers to both lists.
 * GetTableDefn only returns that header, so all the data is ready as soon as construction ends. No
 * other state is shared with other classes, and nothing is computed: every count, position and
 * size is a literal that must be kept in step with the column and index lists by hand.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTAVAIL
    {
        /// <summary>
        /// Column entries in record order; the header built in the constructor holds this same List
        /// object, because List&lt;T&gt; is a class, so edits to its items show through both.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTAVAIL_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTAVAIL_idx { get; set; }

        /// <summary>
        /// Has a public setter, so code that replaces this after construction changes what
        /// GetTableDefn returns.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTAVAIL_tab { get; set; }

        /// <summary>
        /// Returns the header property as it stands; it does no building or checking of its own.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTAVAIL_tab;
        }

        public PTAVAIL()
        {
            // Must be assigned before the header is built below, because pColumn reads this
            // property at that point and would get null if the order were swapped.
            PTAVAIL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            // Each column ends lMaxLen positions after it begins, and the next begins two
            // positions later: PtAvail spans 0 to 8 and Appointment starts at 10, and each weekday
            // column is 25 wide, one more than its lPrec of 24, so Sunday spans 20 to 45 and
            // Monday starts at 47.
            siColId = 1,
            szName = "PtAvail",
            siType = 2,
            lPrec = 10L,
            lBegPos = 0L,
            lEndPos = 8L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 2,
            szName = "Appointment",
            siType = 2,
            lPrec = 10L,
            lBegPos = 10L,
            lEndPos = 18L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 3,
            szName = "Sunday",
            siType = 96,
            lPrec = 24L,
            lBegPos = 20L,
            lEndPos = 45L,
            lMaxLen = 25L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 4,
            szName = "Monday",
            siType = 96,
            lPrec = 24L,
            lBegPos = 47L,
            lEndPos = 72L,
            lMaxLen = 25L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 5,
            szName = "Tuesday",
            siType = 96,
            lPrec = 24L,
            lBegPos = 74L,
            lEndPos = 99L,
            lMaxLen = 25L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 6,
            szName = "Wednesday",
            siType = 96,
            lPrec = 24L,
            lBegPos = 101L,
            lEndPos = 126L,
            lMaxLen = 25L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 7,
            szName = "Thursday",
            siType = 96,
            lPrec = 24L,
            lBegPos = 128L,
            lEndPos = 153L,
            lMaxLen = 25L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 8,
            szName = "Friday",
            siType = 96,
            lPrec = 24L,
            lBegPos = 155L,
            lEndPos = 180L,
            lMaxLen = 25L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 9,
            szName = "Saturday",
            siType = 96,
            lPrec = 24L,
            lBegPos = 182L,
            lEndPos = 207L,
            lMaxLen = 25L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 10,
            szName = "MinNoticeMode",
            siType = 2,
            lPrec = 5L,
            lBegPos = 209L,
            lEndPos = 217L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 11,
            szName = "MinNotice",
            siType = 2,
            lPrec = 5L,
            lBegPos = 219L,
            lEndPos = 227L,
            lMaxLen = 8L
          }
        };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> hdrOO4Oindexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds 2, the siColId of Appointment, and the lKeyLen of 10 equals that
            // column's lPrec.
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTAVAIL",
                siIdxId = 1,
                szName = "PTAVAIL_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 2 }
            });
            // Flagged both primary and unique; its single key column id 1 is PtAvail, whose lPrec
            // of 10 again matches lKeyLen.
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTAVAIL",
                siIdxId = 2,
                szName = "PTAVAIL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 1 }
            });
            this.PTAVAIL_idx = hdrOO4Oindexes;
            // siNumCol 11 and siNumIdx 2 match the list counts, and lRecSize 229 is MinNotice's
            // lEndPos of 227 plus the usual two-position gap, so adding a column means updating
            // these literals too.
            this.PTAVAIL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTAVAIL",
                siNumCol = 11,
                lRecSize = 229L,
                lBufSize = 250L,
                pColumn = this.PTAVAIL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTAVAIL_idx
            };
        }
    }
}
