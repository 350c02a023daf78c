/*
 * Describes the fixed record layout of the PTIMPLNT table as plain data: seventeen column entries
 * with byte offsets and lengths, two index entries that refer to columns by siColId, and a table
 * header that carries both lists. The constructor builds them in order, columns, then indexes,
 * then the header that references them, and GetTableDefn returns that header. Nothing here reads
 * or checks a database, and every count and offset is a literal that must stay in step with the
 * lists by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTIMPLNT
    {
        public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTIMPLNT_tab;
        }
        public PTIMPLNT()
        {
            // Columns are packed in siColId order with a two-byte gap. Each lBegPos is the
            // previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Comment
            // starts at 30, after Date ends at 28, and ends at 30 + 1001 = 1031. Where siType is
            // 1, lMaxLen is lPrec plus 1; where siType is 2 or 12, lMaxLen is 8 whatever lPrec
            // says. Inserting or widening a column shifts every later offset and lRecSize.
            this.PTIMPLNT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "PtImplnt",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3,szName = "Date",siType = 12,lPrec = 1,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4,szName = "Comment",siType = 1,lPrec = 1000,lBegPos = 30,lEndPos = 1031,lMaxLen = 1001 },
                new stHdrOO4Ocol {siColId = 5,szName = "RawBarCode",siType = 1,lPrec = 1000,lBegPos = 1033,lEndPos = 2034,lMaxLen = 1001 },
                new stHdrOO4Ocol {siColId = 6,szName = "DeviceId",siType = 1,lPrec = 255,lBegPos = 2036,lEndPos = 2292,lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 7,szName = "SerialNumber",siType = 1,lPrec = 255,lBegPos = 2294,lEndPos = 2550,lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 8,szName = "LotNumber",siType = 1,lPrec = 255,lBegPos = 2552,lEndPos = 2808,lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 9,szName = "DistinctIdCode",siType = 1,lPrec = 255,lBegPos = 2810,lEndPos = 3066,lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 10,szName = "ManufacturedDate",siType = 12,lPrec = 1,lBegPos = 3068,lEndPos = 3076,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 11,szName = "ExpiryDate",siType = 12,lPrec = 1,lBegPos = 3078,lEndPos = 3086,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 12,szName = "IsRemoved",siType = 2,lPrec = 5,lBegPos = 3088,lEndPos = 3096,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 13,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 3098,lEndPos = 3106,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 14,szName = "CreateAudit",siType = 2,lPrec = 10,lBegPos = 3108,lEndPos = 3116,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 15,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 3118,lEndPos = 3126,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 16,szName = "Sites",siType = 1,lPrec = 255,lBegPos = 3128,lEndPos = 3384,lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 17,szName = "RemovedDate",siType = 12,lPrec = 1,lBegPos = 3386,lEndPos = 3394,lMaxLen = 8 }
            };
            // Each siColIdxId entry is a siColId, not a list position, so { 2 } keys this index on
            // Patient; every index here uses 10 key bytes per field.
            this.PTIMPLNT_idx = new List<stHdrOO4Oindex>();
            this.PTIMPLNT_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPLNT",
                    siIdxId = 1,
                    szName = "PTIMPLNT_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            );
            // This is the only entry with siPrimary set, and it is the second one added, which is
            // why the header's siPrimaryIdx is 1. Adding an index ahead of it means changing that
            // value too.
            this.PTIMPLNT_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPLNT",
                    siIdxId = 2,
                    szName = "PTIMPLNT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // lRecSize 3396 is the last column's lEndPos (3394) plus the same two-byte gap.
            // siNumCol 17 and siNumIdx 2 repeat the list counts rather than being computed from
            // them. pColumn and pIndex are set only here, so replacing the public list properties
            // later does not update them.
            this.PTIMPLNT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPLNT",
                siNumCol = 17,
                lRecSize = 3396,
                lBufSize = 3458,
                pColumn = this.PTIMPLNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTIMPLNT_idx
            };
        }
    }
}
