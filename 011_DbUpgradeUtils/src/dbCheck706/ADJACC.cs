/*
 * Describes the ADJACC table as data: five columns packed into a 49-byte record and one unique
 * primary index on the first two columns. The constructor builds the column list and the index
 * list before the table entry that reads them, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ADJACC
    {

        public List<stHdrOO4Ocol> ADJACC_col { get; set; }

        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }

        public stHdrOO4Otbl ADJACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJACC_tab;
        }

        public ADJACC()
        {
            // The siType 2 columns take 8 bytes whatever their lPrec is (10, 5, or 0 for
            // MaxAmount), while Adjust, of siType 96, takes its lPrec 6 plus one. Widening a
            // column means shifting lBegPos and lEndPos of every column after it, and lRecSize as
            // well.
            ADJACC_col = new List<stHdrOO4Ocol>
            {
                //col# 1 Adjust

                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Adjust",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },

                //col# 2 SLevel

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },

                //col# 3 Access

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },

                //col# 4 MaxAmount

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MaxAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },

                //col# 5 LimitedTo

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "LimitedTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }
            };

            // Key length is Adjust 7 + 2 plus SLevel 8 + 2, which gives 19. The key uses the
            // columns in the order listed in siColIdxId.
            var tmpIdxADJACC = new List<stHdrOO4Oindex>();

            tmpIdxADJACC.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ADJACC",
                    siIdxId = 1,
                    szName = "ADJACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[]
                    {
                        1,
                        2
                    }
                });

            ADJACC_idx = tmpIdxADJACC;

            // lRecSize 49 is LimitedTo's lEndPos 47 plus two. siNumCol 5 and siNumIdx 1 repeat the
            // list counts and must change together with the lists.
            ADJACC_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJACC",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = ADJACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ADJACC_idx
            };
        }
    }
}
