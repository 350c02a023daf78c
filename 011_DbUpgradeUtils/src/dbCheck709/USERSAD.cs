/*
 * Builds a fixed, in-memory description of the USERSAD table's layout: five columns, three indexes
 * and a table header that links the two lists. The constructor fills the column list first, then
 * the index list, and builds the header last. The header holds references to those same lists, so
 * they must exist before it is created. GetTableDefn returns that header, and nothing is read from
 * a database here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class USERSAD
    {
        /// <summary>
        /// 709 Only the first 5 cols
        /// </summary>
        public List<stHdrOO4Ocol> USERSAD_col { get; set; }
        /// <summary>
        /// 709 Only the first 3 cols
        /// </summary>
        public List<stHdrOO4Oindex> USERSAD_idx { get; set; }

        public stHdrOO4Otbl USERSAD_tab { get; set; }


        /// <summary>
        /// Returns the header built in the constructor; callers reach the columns and indexes
        /// through its pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSAD_tab;
        }

        public USERSAD()
        {

            // Each column's lEndPos equals lBegPos plus lMaxLen, and the next column starts two
            // bytes later.
            USERSAD_col = new List<stHdrOO4Ocol>()
                              {
                                  new stHdrOO4Ocol
                                  {
                                      // User spans 0 to 8, so ADPre2KLogon starts at 10 and ends
                                      // at 10 + 129 = 139; the later columns repeat that 131-byte
                                      // stride.
                                      siColId = 1,
                                      szName = "User",
                                      siType = 2,
                                      lPrec = 10,
                                      lBegPos = 0,
                                      lEndPos = 8,
                                      lMaxLen = 8
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 2,
                                      szName = "ADPre2KLogon",
                                      siType = 1,
                                      lPrec = 128,
                                      lBegPos = 10,
                                      lEndPos = 139,
                                      lMaxLen = 129
                                  },
                                   new stHdrOO4Ocol
                                  {
                                      siColId = 3,
                                      szName = "ADPre2KDomain",
                                      siType = 1,
                                      lPrec = 128,
                                      lBegPos = 141,
                                      lEndPos = 270,
                                      lMaxLen = 129
                                  },
                                   new stHdrOO4Ocol
                                  {
                                      siColId = 4,
                                      szName = "ADLogon",
                                      siType = 1,
                                      lPrec = 128,
                                      lBegPos = 272,
                                      lEndPos = 401,
                                      lMaxLen = 129
                                  },
                                  new stHdrOO4Ocol
                                  {
                                      siColId = 5,
                                      szName = "ADDomain",
                                      siType = 1,
                                      lPrec = 128,
                                      lBegPos = 403,
                                      lEndPos = 532,
                                      lMaxLen = 129
                                  }

                              };

            // Index entries name their columns by siColId values, not list positions, and
            // siFldsInKey equals the length of siColIdxId.
            USERSAD_idx = new List<stHdrOO4Oindex>();


            // A single-column key is that column's lMaxLen plus two: 129 + 2 = 131 for ADLogon
            // (column 4).
            USERSAD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "USERSAD",
                siIdxId = 1,
                szName = "USERSAD_ADLOGON",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 131,
                siColIdxId = new short[] { 4 }
            });

            // ADPre2KLogon (column 2) also has lMaxLen 129, so it gets the same 131-byte key.
            USERSAD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "USERSAD",
                siIdxId = 2,
                szName = "USERSAD_ADPRE2KLOGON",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 131,
                siColIdxId = new short[] { 2 }
            });

            // The composite key length adds each key column's lMaxLen plus two: (8 + 2) + (129 +
            // 2) + (129 + 2) = 272.
            USERSAD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "USERSAD",
                siIdxId = 3,
                szName = "USERSAD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 272,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // siNumCol and siNumIdx are literals that match the list counts, so they must be
            // changed whenever the lists change. lRecSize is the last lEndPos plus two (532 + 2 =
            // 534), and lBufSize is four more than that. siPrimaryIdx 2 is the zero-based position
            // of USERSAD_PRIMARY in the index list, although that index's siIdxId is 3.
            USERSAD_tab = new stHdrOO4Otbl()
            {
                szTableName = "USERSAD",
                siNumCol = 5,
                lRecSize = 534,
                lBufSize = 538,
                pColumn = USERSAD_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = USERSAD_idx
            };
        }
    }
}
