/*
 * Builds a fixed, in-memory description of the MTESTRES record: fifteen column entries with byte
 * offsets, two index entries, and a header that carries both lists with their counts and sizes.
 * The constructor does all the work in order: columns first, then indexes, then the header that
 * reads them. GetTableDefn only hands back the finished header. Every value is a literal.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class MTESTRES
    {
        public List<stHdrOO4Ocol> MTESTRES_col { get; set; }
        public List<stHdrOO4Oindex> MTESTRES_idx { get; set; }
        public stHdrOO4Otbl MTESTRES_tab { get; set; }
        /// <summary>
        /// Returns whatever the header holds. Reassigning MTESTRES_col or MTESTRES_idx after
        /// construction does not change what pColumn and pIndex were already given.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTRES_tab;
        }
        public MTESTRES()
        {
            // Each column starts two bytes after the previous one ends, and its lEndPos is lBegPos
            // + lMaxLen. For example, ResultValue runs from 70 to 326 (70 + 256), and ResultUnits
            // starts at 328. siType 1 and 96 columns take lPrec + 1 bytes, while siType 2 columns
            // take 8 whether lPrec is 10 or 5.
            MTESTRES_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol () { siColId = 1,szName = "MTestRes",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 2,szName = "MTestReq",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 3,szName = "ResultNumber",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 4,szName = "LOINC",siType = 96,lPrec = 7,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 5,szName = "MTestLab",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 6,szName = "ObservationDateTime",siType = 12,lPrec = 1,lBegPos = 50,lEndPos = 58,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 7,szName = "AnalysisDateTime",siType = 12,lPrec = 1,lBegPos = 60,lEndPos = 68,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 8,szName = "ResultValue",siType = 1,lPrec = 255,lBegPos = 70,lEndPos = 326,lMaxLen = 256 },
                new stHdrOO4Ocol () { siColId = 9,szName = "ResultUnits",siType = 1,lPrec = 255,lBegPos = 328,lEndPos = 584,lMaxLen = 256 },
                new stHdrOO4Ocol () { siColId = 10,szName = "ReferenceRange",siType = 1,lPrec = 60,lBegPos = 586,lEndPos = 647,lMaxLen = 61 },
                new stHdrOO4Ocol () { siColId = 11,szName = "Abnormal",siType = 1,lPrec = 15,lBegPos = 649,lEndPos = 665,lMaxLen = 16 },
                new stHdrOO4Ocol () { siColId = 12,szName = "Status",siType = 1,lPrec = 15,lBegPos = 667,lEndPos = 683,lMaxLen = 16 },
                new stHdrOO4Ocol () { siColId = 13,szName = "Note",siType = 1,lPrec = 4000,lBegPos = 685,lEndPos = 4686,lMaxLen = 4001 },
                new stHdrOO4Ocol () { siColId = 14,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4688,lEndPos = 4696,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 15,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4698,lEndPos = 4706,lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> MTESTRES_idx_sub = new List<stHdrOO4Oindex>();
            // siColIdxId names columns by their one-based siColId, so {2} is MTestReq.
            MTESTRES_idx_sub.Add(new stHdrOO4Oindex() { szTableName = "MTESTRES",siIdxId = 1,szName = "MTESTRES_MTESTREQKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{2}});
            MTESTRES_idx_sub.Add(new stHdrOO4Oindex() { szTableName = "MTESTRES",siIdxId = 2,szName = "MTESTRES_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1}});
            MTESTRES_idx = MTESTRES_idx_sub;
            // This is built last because it reads both lists, which would still be null before
            // their assignments above. lRecSize 4708 is Deleted's lEndPos 4706 plus the two-byte
            // gap. siPrimaryIdx 1 is the zero-based position of MTESTRES_PRIMARY in the index
            // list, not its siIdxId 2.
            MTESTRES_tab = new stHdrOO4Otbl() { szTableName = "MTESTRES",siNumCol = 15,lRecSize = 4708,lBufSize = 4754,pColumn = MTESTRES_col ,siNumIdx = 2,siPrimaryIdx = 1,pIndex = MTESTRES_idx};
        }
    }

}
