/*
 * Builds, in its constructor, a fixed description of the EF_RECOMMEND table: eleven column entries
 * with their byte offsets in a record, three single-column index entries, and a table record that
 * ties both lists together with the record size and which index is primary. The column and index
 * lists are filled before the table record, which reads them, and GetTableDefn then hands that
 * table record to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_RECOMMEND
    {
        public List<stHdrOO4Ocol> EF_RECOMMEND_col { get; set; }
        public List<stHdrOO4Oindex> EF_RECOMMEND_idx { get; set; }
        public stHdrOO4Otbl EF_RECOMMEND_tab { get; set; }

        /// <summary>
        /// Returns whatever EF_RECOMMEND_tab holds at the time of the call, so a value assigned
        /// through its public setter replaces the one built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_RECOMMEND_tab;
        }

        public EF_RECOMMEND()
        {
            EF_RECOMMEND_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                // Each column occupies lMaxLen bytes from lBegPos, so lEndPos = lBegPos + lMaxLen,
                // and the next column starts two bytes after that end: Id spans 0 to 33 and FormId
                // begins at 35. Changing one width means shifting every later lBegPos and lEndPos
                // and the table's lRecSize.
                siColId = 1,
                szName = "Id",
                siType = 96,
                lPrec = 32,
                lBegPos = 0,
                lEndPos = 33,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 2,
                szName = "FormId",
                siType = 96,
                lPrec = 32,
                lBegPos = 35,
                lEndPos = 68,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 3,
                szName = "RecommendType",
                siType = 2,
                lPrec = 5,
                lBegPos = 70,
                lEndPos = 78,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 4,
                szName = "RecommendId",
                siType = 2,
                lPrec = 10,
                lBegPos = 80,
                lEndPos = 88,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 5,
                szName = "RecommendCode",
                siType = 96,
                lPrec = 15,
                lBegPos = 90,
                lEndPos = 106,
                lMaxLen = 16,
            },
            new stHdrOO4Ocol {
                siColId = 6,
                szName = "Reason",
                siType = 1,
                lPrec = 1000,
                lBegPos = 108,
                lEndPos = 1109,
                lMaxLen = 1001,
            },
            new stHdrOO4Ocol {
                siColId = 7,
                szName = "AutoAdd",
                siType = 2,
                lPrec = 5,
                lBegPos = 1111,
                lEndPos = 1119,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 8,
                szName = "Rank",
                siType = 2,
                lPrec = 5,
                lBegPos = 1121,
                lEndPos = 1129,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 9,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 1131,
                lEndPos = 1139,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 10,
                szName = "Required",
                siType = 2,
                lPrec = 5,
                lBegPos = 1141,
                lEndPos = 1149,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 11,
                szName = "Access",
                siType = 2,
                lPrec = 5,
                lBegPos = 1151,
                lEndPos = 1159,
                lMaxLen = 8,
            }};

            // Index entries are listed in ascending name order with siIdxId counting up from 1.
            // siColIdxId holds siColId values from the column list, and siFldsInKey equals how
            // many it holds.
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus two, so the 8-byte Audit column gives 10
            // and the 33-byte FormId and Id columns give 35.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_RECOMMEND",
                siIdxId = 1,
                szName = "EF_RECOMMEND_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 9, },
            });
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_RECOMMEND",
                siIdxId = 2,
                szName = "EF_RECOMMEND_FORMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 2, },
            });
            // The primary key is the third entry, so its zero-based position 2 is what the table
            // record stores as siPrimaryIdx. Inserting or reordering entries ahead of it means
            // updating that value.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_RECOMMEND",
                siIdxId = 3,
                szName = "EF_RECOMMEND_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1, },
            });

            EF_RECOMMEND_idx = lstIdx;

            // lRecSize is the last column's lEndPos plus two (1159 + 2 = 1161). siNumCol and
            // siNumIdx match the 11 columns and 3 indexes built above. pColumn and pIndex read the
            // properties, so both lists must be assigned before this point or they would be null.
            EF_RECOMMEND_tab = new stHdrOO4Otbl
            {
                szTableName= "EF_RECOMMEND",
                siNumCol = 11,
                lRecSize = 1161,
                lBufSize = 1210,
                pColumn = EF_RECOMMEND_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EF_RECOMMEND_idx,
            };
        }
    }
}
