/*
 * Lays out the EF_STATUS table as fixed data: six columns with their byte ranges, an audit key and
 * a primary key, and a header that points at both lists. GetTableDefn returns that header exactly
 * as the constructor left it.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_STATUS
    {
        public List<dbCheckShared.stHdrOO4Ocol> EF_STATUS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EF_STATUS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EF_STATUS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_STATUS_tab;
        }
        public EF_STATUS()
        {
            // Columns are listed in siColId order, which is also the order of their offsets.
            EF_STATUS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Two 1001-byte columns (lPrec 1000 plus one) take up most of the record: Name
                    // runs from 35 to 1036 and Description from 1038 to 2039. State therefore
                    // starts at 2041, and each later 8-byte column starts two bytes past the
                    // previous one's end.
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
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 35,
                    lEndPos = 1036,
                    lMaxLen = 1001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1038,
                    lEndPos = 2039,
                    lMaxLen = 1001
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "State",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2041,
                    lEndPos = 2049,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ReadOnly",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2051,
                    lEndPos = 2059,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 2061,
                    lEndPos = 2069,
                    lMaxLen = 8
                }
            };
            var indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // The audit key covers column 6 by siColId. Its lKeyLen of 10 is Audit's lMaxLen of 8
            // plus 2, the same rule that gives 35 for the 33-byte Id below.
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_STATUS",
                    siIdxId = 1,
                    szName = "EF_STATUS_AUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {6}
                }
            );
            indices.Add(
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "EF_STATUS",
                    siIdxId = 2,
                    szName = "EF_STATUS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] {1}
                }
            );
            EF_STATUS_idx = indices;
            // siPrimaryIdx 1 is the PK's zero-based place in pIndex, matching its siIdxId of 2.
            // lRecSize 2071 is Audit's lEndPos of 2069 plus 2, and lBufSize is 19 more. These
            // values, siNumCol 6 and siNumIdx 2 are all literals that must change whenever the
            // lists change.
            EF_STATUS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EF_STATUS",
                siNumCol = 6,
                lRecSize = 2071,
                lBufSize = 2090,
                pColumn = EF_STATUS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_STATUS_idx
            };
        }
    }
}
