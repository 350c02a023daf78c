/*
 * Holds a hard-coded definition of the EDITAXCD table: three columns and one primary index over
 * two of them, built in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck705
{
    public class EDITAXCD
    {
        public List<stHdrOO4Ocol> EDITAXCD_col { get; set; }
        public List<stHdrOO4Oindex> EDITAXCD_idx { get; set; }
        public stHdrOO4Otbl EDITAXCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EDITAXCD_tab;
        }

        public EDITAXCD()
        {
            EDITAXCD_col = new List<stHdrOO4Ocol>()
          {

        new stHdrOO4Ocol ()
        {
          // NPI and TaxonomyCode (siType 1) and Company (siType 96) each take lPrec plus one. NPI
          // therefore fills 0 to 11, and Company starts at 13 after the two-byte gap.
          siColId = 1,
          szName = "NPI",
          siType = 1,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 11,
          lMaxLen = 11,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 2,
          szName = "Company",
          siType = 96,
          lPrec = 6,
          lBegPos = 13,
          lEndPos = 20,
          lMaxLen = 7,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 3,
          szName = "TaxonomyCode",
          siType = 1,
          lPrec = 10,
          lBegPos = 22,
          lEndPos = 33,
          lMaxLen = 11,
        },

      };

            EDITAXCD_idx = new List<stHdrOO4Oindex>()
          {

        new stHdrOO4Oindex ()
        {
          // The key is NPI then Company. lKeyLen 22 adds each column's lMaxLen plus two: 11 + 2 +
          // 7 + 2.
          szTableName = "EDITAXCD",
          siIdxId = 1,
          szName = "EDITAXCD_PK",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 22,
          siColIdxId = new short[]
          {
            1,
            2
          },

        },

      };
            // lRecSize 35 is TaxonomyCode's end 33 plus two, and siPrimaryIdx 0 is the list
            // position of the only index.
            EDITAXCD_tab = new stHdrOO4Otbl()
            {
                szTableName = "EDITAXCD",
                siNumCol = 3,
                lRecSize = 35,
                lBufSize = 42,
                pColumn = EDITAXCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EDITAXCD_idx,
            };
        }
    }
}
