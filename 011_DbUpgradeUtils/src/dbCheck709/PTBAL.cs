/*
 * Describes the PTBAL table as fixed metadata: thirty-one column entries, two index entries and a
 * table header, all built in the constructor and read back through GetTableDefn. The columns form
 * a regular grid of equal slots, so a column's position follows from its siColId. The header
 * stores the same list objects that the col and idx properties expose, which ties the three
 * properties together. Counts and sizes in the header are literals, not derived from the lists, so
 * a change to the columns or indexes needs matching edits there.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTBAL
    {
        /// <summary>
        /// Ordered by siColId from 1 to 31; the index entries below refer to columns by these ids.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTBAL_col { get; set; }

        /// <summary>
        /// Holds the two index entries; assigned only after both have been added to a local list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTBAL_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTBAL_tab { get; set; }

        /// <summary>
        /// Hands back the header property without building anything, so it reflects whatever was
        /// last assigned to PTBAL_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTBAL_tab;
        }

        /// <summary>
        /// Builds columns first, indexes second and the header last, because the header reads both
        /// list properties when it is created.
        /// </summary>
        public PTBAL()
        {
            // Replacing this list later through the setter would not update pColumn in the header,
            // which keeps the list it was given here.
            PTBAL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            // Every column is an siType 2 entry of width 8 in a 10-position slot, so column n
            // begins at (n - 1) * 10: PtTotal, column 4, spans 30 to 38, and PPDispTotal, column
            // 31, spans 300 to 308. Batch, Patient and RespPatient carry lPrec 10, PaymentPlan 5,
            // and the rest 0.
            siColId = 1,
            szName = "Batch",
            siType = 2,
            lPrec = 10L,
            lBegPos = 0L,
            lEndPos = 8L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 2,
            szName = "Patient",
            siType = 2,
            lPrec = 10L,
            lBegPos = 10L,
            lEndPos = 18L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 3,
            szName = "RespPatient",
            siType = 2,
            lPrec = 10L,
            lBegPos = 20L,
            lEndPos = 28L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 4,
            szName = "PtTotal",
            siType = 2,
            lPrec = 0L,
            lBegPos = 30L,
            lEndPos = 38L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 5,
            szName = "PtCurrent",
            siType = 2,
            lPrec = 0L,
            lBegPos = 40L,
            lEndPos = 48L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 6,
            szName = "Pt30",
            siType = 2,
            lPrec = 0L,
            lBegPos = 50L,
            lEndPos = 58L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 7,
            szName = "Pt60",
            siType = 2,
            lPrec = 0L,
            lBegPos = 60L,
            lEndPos = 68L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 8,
            szName = "Pt90",
            siType = 2,
            lPrec = 0L,
            lBegPos = 70L,
            lEndPos = 78L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 9,
            szName = "Pt120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 80L,
            lEndPos = 88L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 10,
            szName = "InsTotal",
            siType = 2,
            lPrec = 0L,
            lBegPos = 90L,
            lEndPos = 98L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 11,
            szName = "InsCurrent",
            siType = 2,
            lPrec = 0L,
            lBegPos = 100L,
            lEndPos = 108L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 12,
            szName = "Ins30",
            siType = 2,
            lPrec = 0L,
            lBegPos = 110L,
            lEndPos = 118L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 13,
            szName = "Ins60",
            siType = 2,
            lPrec = 0L,
            lBegPos = 120L,
            lEndPos = 128L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 14,
            szName = "Ins90",
            siType = 2,
            lPrec = 0L,
            lBegPos = 130L,
            lEndPos = 138L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 15,
            szName = "Ins120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 140L,
            lEndPos = 148L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 16,
            szName = "DisputedTotal",
            siType = 2,
            lPrec = 0L,
            lBegPos = 150L,
            lEndPos = 158L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 17,
            szName = "NonPayPlanTotal",
            siType = 2,
            lPrec = 0L,
            lBegPos = 160L,
            lEndPos = 168L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 18,
            szName = "PaymentPlan",
            siType = 2,
            lPrec = 5L,
            lBegPos = 170L,
            lEndPos = 178L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 19,
            szName = "AmountDue",
            siType = 2,
            lPrec = 0L,
            lBegPos = 180L,
            lEndPos = 188L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 20,
            szName = "PPlanTotal",
            siType = 2,
            lPrec = 0L,
            lBegPos = 190L,
            lEndPos = 198L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 21,
            szName = "PPlanCurrent",
            siType = 2,
            lPrec = 0L,
            lBegPos = 200L,
            lEndPos = 208L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 22,
            szName = "PPlan30",
            siType = 2,
            lPrec = 0L,
            lBegPos = 210L,
            lEndPos = 218L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 23,
            szName = "PPlan60",
            siType = 2,
            lPrec = 0L,
            lBegPos = 220L,
            lEndPos = 228L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 24,
            szName = "PPlan90",
            siType = 2,
            lPrec = 0L,
            lBegPos = 230L,
            lEndPos = 238L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 25,
            szName = "PPlan120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 240L,
            lEndPos = 248L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 26,
            szName = "NonPPCurrent",
            siType = 2,
            lPrec = 0L,
            lBegPos = 250L,
            lEndPos = 258L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 27,
            szName = "NonPP30",
            siType = 2,
            lPrec = 0L,
            lBegPos = 260L,
            lEndPos = 268L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 28,
            szName = "NonPP60",
            siType = 2,
            lPrec = 0L,
            lBegPos = 270L,
            lEndPos = 278L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 29,
            szName = "NonPP90",
            siType = 2,
            lPrec = 0L,
            lBegPos = 280L,
            lEndPos = 288L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 30,
            szName = "NonPP120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 290L,
            lEndPos = 298L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 31,
            szName = "PPDispTotal",
            siType = 2,
            lPrec = 0L,
            lBegPos = 300L,
            lEndPos = 308L,
            lMaxLen = 8L
          }
        };
            // Built in a local list and only then assigned to PTBAL_idx, so the property never
            // holds a partly filled list.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> hdrOO4Oindexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Key columns 1 and 3 are Batch and RespPatient; lKeyLen 20 is the sum of their lPrec
            // values, 10 plus 10. siUnique is 0, so this entry is marked non-unique.
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTBAL",
                siIdxId = 1,
                szName = "PTBAL_BYGUARANTOR",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[2] { 1, 3 }
            });
            // Same shape as the entry above but keyed on Batch and Patient, ids 1 and 2, again 10
            // plus 10 giving lKeyLen 20.
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTBAL",
                siIdxId = 2,
                szName = "PTBAL_BYPATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[2] { 1, 2 }
            });
            // From here on the header and this property share one list object.
            this.PTBAL_idx = hdrOO4Oindexes;
            // lRecSize 310 is the last column's lEndPos of 308 plus the two-position gap. Neither
            // index sets siPrimary, and siPrimaryIdx is 0. siNumCol 31 and siNumIdx 2 are literals
            // that must match the list counts.
            this.PTBAL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTBAL",
                siNumCol = 31,
                lRecSize = 310L,
                lBufSize = 490L,
                pColumn = this.PTBAL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTBAL_idx
            };
        }
    }
}
