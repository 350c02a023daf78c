/*
 * Describes the CDSENC table with eight columns, a primary key on CdsEnc and a second keyless
 * index, and returns the combined descriptor from GetTableDefn. It builds the columns, then the
 * indexes, then the descriptor, in the same order as the other table classes here.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CDSENC
    {
        public List<stHdrOO4Ocol> CDSENC_col { get; set; }
        public List<stHdrOO4Oindex> CDSENC_idx { get; set; }

        public stHdrOO4Otbl CDSENC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => CDSENC_tab;

        public CDSENC()
        {
            CDSENC_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                // Provider, a siType 96 column with lPrec 10, takes 10 + 1 = 11 bytes from 30 to
                // 41, so the columns after it sit at odd offsets, starting with EncounterType at
                // 43. ENCOUNTERSUMMARY spans 311 to 795, the same 484-byte length that the siType
                // 112 column has in CCDASCH.
                siColId = 1, szName = "CdsEnc", siType = 2, lPrec = 10,
                lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 2, szName = "DateTime", siType = 12, lPrec = 1,
                lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 3, szName = "Patient", siType = 2, lPrec = 10,
                lBegPos = 20, lEndPos = 28, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 4, szName = "Provider", siType = 96, lPrec = 10,
                lBegPos = 30, lEndPos = 41, lMaxLen = 11
            },
            new stHdrOO4Ocol {
                siColId = 5, szName = "EncounterType", siType = 2, lPrec = 5,
                lBegPos = 43, lEndPos = 51, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 6, szName = "EncounterId", siType = 1, lPrec = 255,
                lBegPos = 53, lEndPos = 309, lMaxLen = 256
            },
            new stHdrOO4Ocol {
                siColId = 7, szName = "ENCOUNTERSUMMARY", siType = 112, lPrec = 1,
                lBegPos = 311, lEndPos = 795, lMaxLen = 484
            },
            new stHdrOO4Ocol {
                siColId = 8, szName = "ReportingStatus", siType = 2, lPrec = 5,
                lBegPos = 797, lEndPos = 805, lMaxLen = 8
            }};

            CDSENC_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                // lKeyLen 10 is CdsEnc's 8 bytes plus 2. The second entry has no key columns, so
                // siFldsInKey and lKeyLen are 0 and siColIdxId is an empty array.
                szTableName = "CDSENC", siIdxId = 1, szName = "CDSENC_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] {1}
                },
                new stHdrOO4Oindex {
                szTableName = "CDSENC", siIdxId = 2, szName = "SYS_IL0000035142C00007$$",
                siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0,
                siColIdxId = new short[0]
                }};

            // lRecSize 807 is ReportingStatus's lEndPos 805 plus 2.
            CDSENC_tab = new stHdrOO4Otbl
            {
                szTableName = "CDSENC",
                siNumCol = 8,
                lRecSize = 807,
                lBufSize = 834,
                pColumn = CDSENC_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CDSENC_idx
            };
        }
    }
}
