/*
 * Describes the PERCODIS table as data: eleven column descriptors, a unique primary index, a
 * four-column non-unique index, and the table descriptor that GetTableDefn returns. The same
 * eleven columns reappear in PERCDHIS with offsets 10 positions later, so a width change here
 * affects both tables' arithmetic. The constructor must assign both lists before building the
 * descriptor that takes them as pColumn and pIndex.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERCODIS
    {
    public List<stHdrOO4Ocol> PERCODIS_col { get; set; }
    public List<stHdrOO4Oindex> PERCODIS_idx { get; set; }
    public stHdrOO4Otbl PERCODIS_tab { get; set; }

      /// <summary>
      /// Returns the descriptor held in PERCODIS_tab, which the constructor sets.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
        return PERCODIS_tab;
      }

      public PERCODIS()
      {

        // Columns are packed with two positions after each lEndPos. The three siType 96 columns
        // have lMaxLen equal to lPrec plus one: ProdType spans 10 to 12, Provider spans 14 to 25,
        // and PerCond spans 27 to 34.
        PERCODIS_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        // siColId runs 1 to 11 in list order; the index below refers to columns 2
                        // to 5 by these numbers.
                        siColId = 1,
                        szName = "PerCondDis",		// Percode schedule identifier
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2,
                        szName = "ProdType",		// PRODTYPE link
                        siType = 96,
                        lPrec = 1,
                        lBegPos = 10,
                        lEndPos = 12,
                        lMaxLen = 2
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "Provider",		// PROVIDER/PROVCLSF link
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 14,
                        lEndPos = 25,
                        lMaxLen = 11
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 4,
                        szName = "PerCond",		// PERCOND link
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 27,
                        lEndPos = 34,
                        lMaxLen = 7
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 5,
                        szName = "Section",		// Deductable/Copay section link
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 36,
                        lEndPos = 44,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 6,
                        szName = "Order",		// Order in which the claim is examined against the schedule
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 46,
                        lEndPos = 54,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 7,
                        szName = "Color",		// Color to display
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 56,
                        lEndPos = 64,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 8,
                        szName = "Chart",		// Display order in chart panel
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 66,
                        lEndPos = 74,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 9,
                        szName = "Deleted",		// Record status
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 76,
                        lEndPos = 84,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 10,
                        szName = "Audit",		// Audit trail
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 86,
                        lEndPos = 94,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 11,
                        szName = "SiteRestricted",		// SITE link
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 96,
                        lEndPos = 104,
                        lMaxLen = 8
                    }

                };
        PERCODIS_idx = new List<stHdrOO4Oindex>();
        // Unique primary key on PerCondDis (siColId 1), placed first, so siPrimaryIdx is 0.
        // lKeyLen 10 is 8 plus 2.
        PERCODIS_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PERCODIS",
          siIdxId = 1,
          szName = "PERCODIS_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] {1}
        });
        // Non-unique key over ProdType, Provider, PerCond and Section (siColId 2 to 5). lKeyLen is
        // each column's lMaxLen plus 2, summed: 4 + 13 + 9 + 10 = 36. Changing any of those widths
        // changes this length.
        PERCODIS_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PERCODIS",
          siIdxId = 2,
          szName = "PERCODIS_PROVIDER",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 4,
          lKeyLen = 36,
          siColIdxId = new short[] {2,3,4,5}
        });

        // siNumCol 11 and siNumIdx 2 match the list sizes. lRecSize 106 is SiteRestricted's
        // lEndPos of 104 plus 2.
        PERCODIS_tab = new stHdrOO4Otbl()
        {
          szTableName = "PERCODIS",
          siNumCol = 11,
          lRecSize = 106,
          lBufSize = 154,
          pColumn = PERCODIS_col,
          siNumIdx = 2,
          siPrimaryIdx = 0,
          pIndex = PERCODIS_idx
        };
        
      }
    }
}
