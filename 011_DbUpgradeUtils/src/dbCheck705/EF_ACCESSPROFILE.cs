/*
 * Defines the EF_ACCESSPROFILE table: an Id column, two 1000-character text columns and an Audit
 * column. It also defines a primary index on Id and a second index on Audit, plus a header built
 * from them in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck705
{
    public class EF_ACCESSPROFILE
    {
        public List<stHdrOO4Ocol> EF_ACCESSPROFILE_col { get; set; }
        public List<stHdrOO4Oindex> EF_ACCESSPROFILE_idx { get; set; }
        public stHdrOO4Otbl EF_ACCESSPROFILE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSPROFILE_tab;
        }

        public EF_ACCESSPROFILE()
        {
            EF_ACCESSPROFILE_col = new List<stHdrOO4Ocol>()
          {

        new stHdrOO4Ocol ()
        {
          // The text columns dominate the layout. Name's lPrec of 1000 gives lMaxLen 1001,
          // spanning 35 to 1036. Description spans 1038 to 2039 after the two-byte gap, which puts
          // Audit at 2041.
          siColId = 1,
          szName = "Id",
          siType = 96,
          lPrec = 32,
          lBegPos = 0,
          lEndPos = 33,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 2,
          szName = "Name",
          siType = 1,
          lPrec = 1000,
          lBegPos = 35,
          lEndPos = 1036,
          lMaxLen = 1001,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 3,
          szName = "Description",
          siType = 1,
          lPrec = 1000,
          lBegPos = 1038,
          lEndPos = 2039,
          lMaxLen = 1001,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 4,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 2041,
          lEndPos = 2049,
          lMaxLen = 8,
        },

      };

            EF_ACCESSPROFILE_idx = new List<stHdrOO4Oindex>()
          {

        new stHdrOO4Oindex ()
        {
          // Audit's index comes first, with lKeyLen 10 (8 plus two). The primary index on Id is
          // second, where 33 plus two gives 35.
          szTableName = "EF_ACCESSPROFILE",
          siIdxId = 1,
          szName = "EF_ACCESSPROFILE_AIDKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[]
          {
            4
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EF_ACCESSPROFILE",
          siIdxId = 2,
          szName = "EF_ACCESSPROFILE_PK",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 35,
          siColIdxId = new short[]
          {
            1
          },

        },

      };
            // lRecSize 2051 is Audit's end 2049 plus two, and siPrimaryIdx 1 is the list position
            // of EF_ACCESSPROFILE_PK. The header is built after both lists so that its column and
            // index references are set.
            EF_ACCESSPROFILE_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_ACCESSPROFILE",
                siNumCol = 4,
                lRecSize = 2051,
                lBufSize = 2058,
                pColumn = EF_ACCESSPROFILE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_ACCESSPROFILE_idx,
            };
        }
    }
}
