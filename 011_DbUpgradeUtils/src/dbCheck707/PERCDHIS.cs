/*
 * Describes the PERCDHIS table as data: twelve column descriptors, two index descriptors, and a
 * table descriptor built from both, which GetTableDefn returns. After its own PerCdHis column, it
 * repeats PERCODIS's eleven columns in the same order, with the same siType, lPrec and lMaxLen,
 * each shifted 10 positions later. A layout change to one of these shared columns therefore has to
 * be mirrored in the other table. The constructor assigns both lists before building the
 * descriptor that takes them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Holds one table definition in three public properties, all set in the constructor.
    /// </summary>
    public class PERCDHIS
    {
    public List<stHdrOO4Ocol> PERCDHIS_col { get; set; }
    public List<stHdrOO4Oindex> PERCDHIS_idx { get; set; }
    public stHdrOO4Otbl PERCDHIS_tab { get; set; }

      /// <summary>
      /// Returns the descriptor stored by the constructor, or whatever was later assigned to
      /// PERCDHIS_tab.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
        return PERCDHIS_tab;
      }

      public PERCDHIS()
      {

        // The siType 96 columns have lMaxLen equal to lPrec plus one (ProdType 2, Provider 11,
        // PerCond 7), and each column still starts two positions after the previous lEndPos:
        // ProdType ends at 22, so Provider starts at 24.
        PERCDHIS_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        // siColId runs 1 to 12 in list order. Index entries name columns by these
                        // numbers, so inserting a column means renumbering the ones after it and
                        // the index references that point at them.
                        siColId = 1,
                        szName = "PerCdHis",		// Percode history identifier
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2,
                        szName = "PerCondDis",		// Percode schedule identifier
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "ProdType",		// PRODTYPE link
                        siType = 96,
                        lPrec = 1,
                        lBegPos = 20,
                        lEndPos = 22,
                        lMaxLen = 2
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 4,
                        szName = "Provider",		// PROVIDER/PROVCLSF link
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 24,
                        lEndPos = 35,
                        lMaxLen = 11
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 5,
                        szName = "PerCond",		// PERCOND link
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 37,
                        lEndPos = 44,
                        lMaxLen = 7
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 6,
                        szName = "Section",		// Deductable/Copay section link
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 46,
                        lEndPos = 54,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 7,
                        szName = "Order",		// Order in which the claim is examined against the schedule
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 56,
                        lEndPos = 64,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 8,
                        szName = "Color",		// Color to display
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 66,
                        lEndPos = 74,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 9,
                        szName = "Chart",		// Display order in chart panel
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 76,
                        lEndPos = 84,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 10,
                        szName = "Deleted",		// Record status
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 86,
                        lEndPos = 94,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 11,
                        szName = "Audit",		// Audit trail
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 96,
                        lEndPos = 104,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 12,
                        szName = "SiteRestricted",		// SITE link
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 106,
                        lEndPos = 114,
                        lMaxLen = 8
                    }

                };
        // The list is filled by Add calls in order, and that order gives each entry its position
        // and siIdxId.
        PERCDHIS_idx = new List<stHdrOO4Oindex>();
        // Non-unique key on PerCondDis (siColId 2), so many rows can carry the same PerCondDis
        // value. lKeyLen 10 is 8 plus 2.
        PERCDHIS_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PERCDHIS",
          siIdxId = 1,
          szName = "PERCDHIS_PERCONDDIS",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] {2}
        });
        // Unique primary key on PerCdHis (siColId 1). It is the second entry, so the table
        // descriptor gives siPrimaryIdx 1; reordering these Add calls means updating that value.
        PERCDHIS_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PERCDHIS",
          siIdxId = 2,
          szName = "PERCDHIS_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] {1}
        });

        // siNumCol 12 and siNumIdx 2 match the list sizes. lRecSize 116 is SiteRestricted's
        // lEndPos of 114 plus 2.
        PERCDHIS_tab = new stHdrOO4Otbl()
        {
          szTableName = "PERCDHIS",
          siNumCol = 12,
          lRecSize = 116,
          lBufSize = 170,
          pColumn = PERCDHIS_col,
          siNumIdx = 2,
          siPrimaryIdx = 1,
          pIndex = PERCDHIS_idx
        };
        
      }
    }
}
