/*
 * Describes the PTBALBAT table as fixed metadata: five column entries, two index entries and a
 * header referring to both lists, all built in the constructor. GetTableDefn returns that header.
 * Unlike the other balance tables, column widths vary, so each position has to be read from its
 * own entry rather than from a fixed stride.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTBALBAT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTBALBAT_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTBALBAT_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTBALBAT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTBALBAT_tab;
        }

        public PTBALBAT()
        {
            PTBALBAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            // Each column begins two positions after the previous one ends: Batch 0 to 8,
            // CreateDate 10 to 18, Method 20 to 31 with width 11 (its lPrec of 10 plus one),
            // AsAtDate 33 to 41, and Mode 43 to 51.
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
            szName = "CreateDate",
            siType = 12,
            lPrec = 1L,
            lBegPos = 10L,
            lEndPos = 18L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 3,
            szName = "Method",
            siType = 1,
            lPrec = 10L,
            lBegPos = 20L,
            lEndPos = 31L,
            lMaxLen = 11L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 4,
            szName = "AsAtDate",
            siType = 12,
            lPrec = 1L,
            lBegPos = 33L,
            lEndPos = 41L,
            lMaxLen = 8L
          },
          new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
          {
            siColId = 5,
            szName = "Mode",
            siType = 2,
            lPrec = 5L,
            lBegPos = 43L,
            lEndPos = 51L,
            lMaxLen = 8L
          }
        };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> hdrOO4Oindexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTBALBAT",
                siIdxId = 1,
                szName = "PTBALBAT_ASATDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 0L,
                siColIdxId = new short[1]
            });
            // Flagged primary and unique, keyed on column 1, Batch, whose lPrec of 10 matches
            // lKeyLen.
            hdrOO4Oindexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PTBALBAT",
                siIdxId = 2,
                szName = "PTBALBAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 1 }
            });
            this.PTBALBAT_idx = hdrOO4Oindexes;
            // lRecSize 53 is Mode's lEndPos of 51 plus the two-position gap; siNumCol 5 and
            // siNumIdx 2 must be kept equal to the list counts by hand.
            this.PTBALBAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTBALBAT",
                siNumCol = 5,
                lRecSize = 53L,
                lBufSize = 74L,
                pColumn = this.PTBALBAT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTBALBAT_idx
            };
        }
    }
}
