/*
 * Describes the PTBALEXT table as in-memory data: the constructor fills thirty-one column
 * definitions, two non-unique indexes over column pairs and a header referring to both lists, and
 * GetTableDefn returns the header. The first three columns, both index definitions and every
 * number in the header are the same as in PTBAL; columns 4 to 31 carry other names and all have
 * lPrec 0. The header is assigned after the lists because it reads both properties, which are null
 * until then.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTBALEXT
    {
        public List<stHdrOO4Ocol> PTBALEXT_col { get; set; }
        public List<stHdrOO4Oindex> PTBALEXT_idx { get; set; }
        public stHdrOO4Otbl PTBALEXT_tab { get; set; }

        /// <summary>
        /// Returns whatever PTBALEXT_tab holds at call time; the constructor sets it, and the
        /// public setter can replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTBALEXT_tab;
        }

        public PTBALEXT()
        {
            // Every column is siType 2 and 8 bytes long, so column n starts at (n - 1) × 10 and
            // ends 8 bytes later, e.g. NonPP3Year (siColId 31) spans 300 to 308; this grid depends
            // on every lMaxLen staying 8 and on the 2-byte gap between columns.
            PTBALEXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Pt120", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Pt150", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Pt180", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Pt365", siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Ins120", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Ins150", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Ins180", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Ins365", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PPlan120", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PPlan150", siType = 2, lPrec = 0, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "PPlan180", siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "PPlan365", siType = 2, lPrec = 0, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "NonPP120", siType = 2, lPrec = 0, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "NonPP150", siType = 2, lPrec = 0, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "NonPP180", siType = 2, lPrec = 0, lBegPos = 170, lEndPos = 178, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "NonPP365", siType = 2, lPrec = 0, lBegPos = 180, lEndPos = 188, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "Pt1Year", siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "Pt2Year", siType = 2, lPrec = 0, lBegPos = 200, lEndPos = 208, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "Pt3Year", siType = 2, lPrec = 0, lBegPos = 210, lEndPos = 218, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "Ins1Year", siType = 2, lPrec = 0, lBegPos = 220, lEndPos = 228, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "Ins2Year", siType = 2, lPrec = 0, lBegPos = 230, lEndPos = 238, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "Ins3Year", siType = 2, lPrec = 0, lBegPos = 240, lEndPos = 248, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 26, szName = "PPlan1Year", siType = 2, lPrec = 0, lBegPos = 250, lEndPos = 258, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 27, szName = "PPlan2Year", siType = 2, lPrec = 0, lBegPos = 260, lEndPos = 268, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 28, szName = "PPlan3Year", siType = 2, lPrec = 0, lBegPos = 270, lEndPos = 278, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 29, szName = "NonPP1Year", siType = 2, lPrec = 0, lBegPos = 280, lEndPos = 288, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30, szName = "NonPP2Year", siType = 2, lPrec = 0, lBegPos = 290, lEndPos = 298, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 31, szName = "NonPP3Year", siType = 2, lPrec = 0, lBegPos = 300, lEndPos = 308, lMaxLen = 8 }
            };
            // Entries are added in siIdxId order, so each index's list position is its siIdxId
            // minus one.
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // Key is Batch then RespPatient, named by siColId; lKeyLen 20 is the two key columns'
            // lPrec values added (10 + 10).
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "PTBALEXT", siIdxId = 1, szName = "PTBALEXT_BYGUARANTOR", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
            // Key is Batch then Patient, with the same 20-byte key length; like the index above,
            // it is marked neither primary nor unique.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "PTBALEXT", siIdxId = 2, szName = "PTBALEXT_BYPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            this.PTBALEXT_idx = temp_idx;
            // siNumCol 31 and siNumIdx 2 match the list lengths, and lRecSize 310 is the last
            // lEndPos 308 plus 2; no index is marked primary, and siPrimaryIdx is 0.
            PTBALEXT_tab = new stHdrOO4Otbl { szTableName = "PTBALEXT", siNumCol = 31, lRecSize = 310, lBufSize = 490, pColumn = this.PTBALEXT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.PTBALEXT_idx };
        }
    }
}
