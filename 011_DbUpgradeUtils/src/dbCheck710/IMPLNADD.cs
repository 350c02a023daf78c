/*
 * Builds at construction a fixed description of the IMPLNADD table. It holds fourteen column
 * descriptors laid end to end with two-byte gaps, one primary index on the first column, and a
 * table descriptor that counts and references both lists. The column and index lists are set
 * before the table descriptor, since its initializer reads both properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class IMPLNADD
    {
        public List<stHdrOO4Ocol> IMPLNADD_col { get; set; }

        public List<stHdrOO4Oindex> IMPLNADD_idx { get; set; }

        public stHdrOO4Otbl IMPLNADD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return IMPLNADD_tab; }

        public IMPLNADD()
        {
            IMPLNADD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // The first thirteen columns are siType 1 with width lPrec + 1. lPrec 255
                    // gives 256 bytes (DeviceId runs 0 to 256), and lPrec 128 gives 129 (SizeType
                    // runs 2322 to 2451). Only ManualEntry, at the end, is siType 2 with eight
                    // bytes.
                    siColId = 1, szName = "DeviceId", siType=1, lPrec=255, lBegPos=0,
                    lEndPos=256, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "Description", siType=1, lPrec=255, lBegPos=258,
                    lEndPos=514, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "BrandName", siType=1, lPrec=255, lBegPos=516,
                    lEndPos=772, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "VersionNumber", siType=1, lPrec=255, lBegPos=774,
                    lEndPos=1030, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "CompanyName", siType=1, lPrec=255, lBegPos=1032,
                    lEndPos=1288, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "MRISafetySts", siType=1, lPrec=255, lBegPos=1290,
                    lEndPos=1546, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "LabelContainsNRL", siType=1, lPrec=255, lBegPos=1548,
                    lEndPos=1804, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "LabelNoNRL", siType=1, lPrec=255, lBegPos=1806,
                    lEndPos=2062, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "DeviceDescription", siType=1, lPrec=255, lBegPos=2064,
                    lEndPos=2320, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "SizeType", siType=1, lPrec=128, lBegPos=2322,
                    lEndPos=2451, lMaxLen=129
                },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "SizeUnit", siType=1, lPrec=128, lBegPos=2453,
                    lEndPos=2582, lMaxLen=129
                },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "SizeValue", siType=1, lPrec=128, lBegPos=2584,
                    lEndPos=2713, lMaxLen=129
                },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "SizeString", siType=1, lPrec=255, lBegPos=2715,
                    lEndPos=2971, lMaxLen=256
                },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "ManualEntry", siType=2, lPrec=5, lBegPos=2973,
                    lEndPos=2981, lMaxLen=8
                },

        };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // The key is the 256-byte DeviceId column, so lKeyLen is 256 plus its two-byte gap,
            // 258, rather than the 10 used for eight-byte keys. siColIdxId holds the 1-based
            // siColId, not a list position.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "IMPLNADD",
                siIdxId = 1,
                szName = "IMPLNADD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 1 }

            });
            IMPLNADD_idx = idx;

            // lRecSize follows from the layout: ManualEntry's end 2981 plus two gives 2983.
            // siNumCol 14 and siNumIdx 1 repeat the list counts. None of these are derived from
            // the lists, so a changed column needs them edited too.
            IMPLNADD_tab = new stHdrOO4Otbl()
            {
                szTableName = "IMPLNADD",
                siNumCol = 14,
                lRecSize = 2983 ,
                lBufSize = 3010,
                pColumn = IMPLNADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IMPLNADD_idx
            };
        }
    }
}
