/*
 * Describes the PTBALEXT table as fixed metadata, built in the constructor as thirty-one column
 * entries, two index entries and a header that refers to both lists; GetTableDefn returns the
 * header. Its first three columns, both index key layouts, and the header's column count, lRecSize
 * and lBufSize are the same as PTBAL's; only the names of columns 4 to 31 differ. The header and
 * the col and idx properties share list objects, and every count and size is a literal to be
 * updated along with the lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTBALEXT
    {
        /// <summary>
        /// Kept in siColId order, 1 to 31, so a column's list position is one less than its id.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTBALEXT_col { get; set; }

        /// <summary>
        /// The index entries name key columns by siColId, so renumbering columns here would also
        /// mean editing these entries.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTBALEXT_idx { get; set; }

        /// <summary>
        /// Publicly settable; GetTableDefn returns whatever value this holds at call time.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTBALEXT_tab { get; set; }

        /// <summary>
        /// Only reads the header property; all building happens in the constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTBALEXT_tab;
        }

        /// <summary>
        /// Order matters: the column and index properties have to be set before the header, which
        /// copies their current references into pColumn and pIndex.
        /// </summary>
        public PTBALEXT()
        {
            // If this property is reassigned later, the header's pColumn still points at the list
            // built here.
            PTBALEXT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            // Every column here is siType 2 with width 8 in a 10-position slot: Pt120, column 4,
            // spans 30 to 38, and NonPP3Year, column 31, spans 300 to 308. Only Batch, Patient and
            // RespPatient have a nonzero lPrec, each 10.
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
            szName = "Pt120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 30L,
            lEndPos = 38L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 5,
            szName = "Pt150",
            siType = 2,
            lPrec = 0L,
            lBegPos = 40L,
            lEndPos = 48L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 6,
            szName = "Pt180",
            siType = 2,
            lPrec = 0L,
            lBegPos = 50L,
            lEndPos = 58L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 7,
            szName = "Pt365",
            siType = 2,
            lPrec = 0L,
            lBegPos = 60L,
            lEndPos = 68L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 8,
            szName = "Ins120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 70L,
            lEndPos = 78L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 9,
            szName = "Ins150",
            siType = 2,
            lPrec = 0L,
            lBegPos = 80L,
            lEndPos = 88L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 10,
            szName = "Ins180",
            siType = 2,
            lPrec = 0L,
            lBegPos = 90L,
            lEndPos = 98L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 11,
            szName = "Ins365",
            siType = 2,
            lPrec = 0L,
            lBegPos = 100L,
            lEndPos = 108L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 12,
            szName = "PPlan120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 110L,
            lEndPos = 118L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 13,
            szName = "PPlan150",
            siType = 2,
            lPrec = 0L,
            lBegPos = 120L,
            lEndPos = 128L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 14,
            szName = "PPlan180",
            siType = 2,
            lPrec = 0L,
            lBegPos = 130L,
            lEndPos = 138L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 15,
            szName = "PPlan365",
            siType = 2,
            lPrec = 0L,
            lBegPos = 140L,
            lEndPos = 148L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 16,
            szName = "NonPP120",
            siType = 2,
            lPrec = 0L,
            lBegPos = 150L,
            lEndPos = 158L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 17,
            szName = "NonPP150",
            siType = 2,
            lPrec = 0L,
            lBegPos = 160L,
            lEndPos = 168L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 18,
            szName = "NonPP180",
            siType = 2,
            lPrec = 0L,
            lBegPos = 170L,
            lEndPos = 178L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 19,
            szName = "NonPP365",
            siType = 2,
            lPrec = 0L,
            lBegPos = 180L,
            lEndPos = 188L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 20,
            szName = "Pt1Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 190L,
            lEndPos = 198L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 21,
            szName = "Pt2Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 200L,
            lEndPos = 208L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 22,
            szName = "Pt3Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 210L,
            lEndPos = 218L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 23,
            szName = "Ins1Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 220L,
            lEndPos = 228L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 24,
            szName = "Ins2Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 230L,
            lEndPos = 238L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 25,
            szName = "Ins3Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 240L,
            lEndPos = 248L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 26,
            szName = "PPlan1Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 250L,
            lEndPos = 258L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 27,
            szName = "PPlan2Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 260L,
            lEndPos = 268L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 28,
            szName = "PPlan3Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 270L,
            lEndPos = 278L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 29,
            szName = "NonPP1Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 280L,
            lEndPos = 288L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 30,
            szName = "NonPP2Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 290L,
            lEndPos = 298L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 31,
            szName = "NonPP3Year",
            siType = 2,
            lPrec = 0L,
            lBegPos = 300L,
            lEndPos = 308L,
            lMaxLen = 8L
          }
        };
            // Collected locally and assigned to PTBALEXT_idx only once both entries are in place.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> hdrOO4Oindexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Keys on Batch and RespPatient, column ids 1 and 3; lKeyLen 20 equals their lPrec
            // values of 10 each added together, and the entry is marked neither primary nor
            // unique.
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTBALEXT",
                siIdxId = 1,
                szName = "PTBALEXT_BYGUARANTOR",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[2] { 1, 3 }
            });
            // Keys on Batch and Patient, ids 1 and 2, with the same 10 plus 10 giving 20.
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTBALEXT",
                siIdxId = 2,
                szName = "PTBALEXT_BYPATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[2] { 1, 2 }
            });
            // After this the property and the header's pIndex refer to one list.
            this.PTBALEXT_idx = hdrOO4Oindexes;
            // lRecSize 310 is NonPP3Year's lEndPos of 308 plus the two-position gap. siPrimaryIdx
            // is 0, and neither index sets siPrimary.
            this.PTBALEXT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTBALEXT",
                siNumCol = 31,
                lRecSize = 310L,
                lBufSize = 490L,
                pColumn = this.PTBALEXT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTBALEXT_idx
            };
        }
    }
}
