/*
 * Defines the EDIERR table as four column layouts and one composite primary index, with a header
 * that the constructor assembles and GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck705
{
    public class EDIERR
    {
        public List<stHdrOO4Ocol> EDIERR_col { get; set; }
        public List<stHdrOO4Oindex> EDIERR_idx { get; set; }
        public stHdrOO4Otbl EDIERR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EDIERR_tab;
        }

        public EDIERR()
        {
            EDIERR_col = new List<stHdrOO4Ocol>()
          {

        new stHdrOO4Ocol ()
        {
          // Type (siType 2) takes 8 bytes despite its lPrec of 5. Code and the two text columns
          // take lPrec plus one, so Description's 100 gives 101 and runs from 19 to 120, and
          // FrenchDesc starts at 122 after the two-byte gap.
          siColId = 1,
          szName = "Type",
          siType = 2,
          lPrec = 5,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 2,
          szName = "Code",
          siType = 96,
          lPrec = 6,
          lBegPos = 10,
          lEndPos = 17,
          lMaxLen = 7,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 3,
          szName = "Description",
          siType = 1,
          lPrec = 100,
          lBegPos = 19,
          lEndPos = 120,
          lMaxLen = 101,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 4,
          szName = "FrenchDesc",
          siType = 1,
          lPrec = 100,
          lBegPos = 122,
          lEndPos = 223,
          lMaxLen = 101,
        },

      };

            EDIERR_idx = new List<stHdrOO4Oindex>()
          {

        new stHdrOO4Oindex ()
        {
          // The only index keys on Type then Code (siColId 1 and 2). lKeyLen 19 adds each column's
          // lMaxLen plus two: 8 + 2 + 7 + 2.
          szTableName = "EDIERR",
          siIdxId = 1,
          szName = "EDIERR_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 19,
          siColIdxId = new short[]
          {
            1,
            2
          },

        },

      };
            // lRecSize 225 is FrenchDesc's end 223 plus two, and siPrimaryIdx 0 is the single
            // index's list position.
            EDIERR_tab = new stHdrOO4Otbl()
            {
                szTableName = "EDIERR",
                siNumCol = 4,
                lRecSize = 225,
                lBufSize = 230,
                pColumn = EDIERR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EDIERR_idx,
            };
        }
    }
}
