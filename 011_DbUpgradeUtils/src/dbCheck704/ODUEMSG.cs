/*
 * Describes the ODUEMSG table layout: a siType 96 OdueMsg key column followed by four siType 2
 * columns, all assembled into the definition returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ODUEMSG
    {
        public List<stHdrOO4Ocol> ODUEMSG_col { get; set; }
        public List<stHdrOO4Oindex> ODUEMSG_idx { get; set; }
        public stHdrOO4Otbl ODUEMSG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODUEMSG_tab;
        }

        public ODUEMSG()
        {
            // The four siType 2 columns each take 8 positions with a gap of two between them, at
            // 9-17, 19-27, 29-37 and 39-47, so lRecSize is 47 + 2 = 49.
            ODUEMSG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    // OdueMsg here matches ODMSGRCP's OdueMsg column in siType 96, lPrec 6 and
                    // lMaxLen 7. Changing the width in one file without the other leaves the two
                    // out of step.
                    siColId = 1,
                    szName = "OdueMsg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 1
                {
                    siColId = 2,
                    szName = "Producer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 2
                {
                    siColId = 3,
                    szName = "GroupLeader",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 3
                {
                    siColId = 4,
                    szName = "PatientManager",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 4
                {
                    siColId = 5,
                    szName = "OtherRecipients",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
            };
            ODUEMSG_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 = 7 + 2 for the single key column. siColIdxId { 1 } refers to siColId 1,
            // not to list position 1.
            ODUEMSG_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "ODUEMSG",
                    siIdxId = 1,
                    szName = "ODUEMSG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            );
            // siNumCol 5 must equal the column count. lBufSize 74 is stored independently of
            // lRecSize 49.
            ODUEMSG_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODUEMSG",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = ODUEMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODUEMSG_idx
            };
        }
    }
}
