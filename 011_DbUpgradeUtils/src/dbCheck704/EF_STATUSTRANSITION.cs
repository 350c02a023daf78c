/*
 * Describes the EF_STATUSTRANSITION table: seven short columns (four 33-byte siType 96 and three
 * 8-byte siType 2), five indexes, and a header tying the lists together. The constructor builds
 * the column list, then the index list, then the header, and GetTableDefn returns that header. No
 * column is longer than 33 bytes, so the record is only 170 bytes.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_STATUSTRANSITION
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_STATUSTRANSITION_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_STATUSTRANSITION_idx { get; set; }
        /// <summary>
        /// Holds the header built at the end of the constructor. Its pColumn and pIndex are the
        /// same list objects as the two properties above.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl EF_STATUSTRANSITION_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_STATUSTRANSITION_tab;
        }
        public EF_STATUSTRANSITION()
        {
            EF_STATUSTRANSITION_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Offsets step by 35 across the four 33-byte columns (0, 35, 70, 105), then by
                    // 10 across the 8-byte ones (140, 150, 160). Each step is the column width
                    // plus the two-byte gap.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "WorkflowId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 35,
                    lEndPos = 68,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FromStatusId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 70,
                    lEndPos = 103,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ToStatusId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 105,
                    lEndPos = 138,
                    lMaxLen = 33
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CheckRequirements",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ApprovalChangesStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                }
            };
            var indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // Audit is column 6, between CheckRequirements and ApprovalChangesStatus, so its key
            // names {6}. Its lKeyLen of 10 is 8 + 2.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 1,
                    szName = "EF_STATUSTRANSITION_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {6}
                }
            );
            // FromStatusId (column 3), ToStatusId (column 4) and WorkflowId (column 2) each get a
            // non-unique 35-byte key, 33 + 2. Named FSKEY, TSKEY and WFKEY, they sit in
            // alphabetical order around the PK rather than in column order.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 2,
                    szName = "EF_STATUSTRANSITION_FSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {3}
                }
            );
            // With AUDITKEY and FSKEY ahead of it, the PK is the third entry with siIdxId 3. The
            // header records this as the zero-based siPrimaryIdx 2.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 3,
                    szName = "EF_STATUSTRANSITION_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {1}
                }
            );
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 4,
                    szName = "EF_STATUSTRANSITION_TSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {4}
                }
            );
            // WFKEY comes last by name, so it gets siIdxId 5 even though it covers column 2.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_STATUSTRANSITION",
                    siIdxId = 5,
                    szName = "EF_STATUSTRANSITION_WFKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {2}
                }
            );
            EF_STATUSTRANSITION_idx = indices;
            // lRecSize 170 is ApprovalChangesStatus's lEndPos of 168 plus 2, and lBufSize 194 is
            // 24 more. siNumCol 7 and siNumIdx 5 must be kept equal to the list counts by hand,
            // since nothing here counts them.
            EF_STATUSTRANSITION_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EF_STATUSTRANSITION",
                siNumCol = 7,
                lRecSize = 170,
                lBufSize = 194,
                pColumn = EF_STATUSTRANSITION_col,
                siNumIdx = 5,
                siPrimaryIdx = 2,
                pIndex = EF_STATUSTRANSITION_idx
            };
        }
    }
}
