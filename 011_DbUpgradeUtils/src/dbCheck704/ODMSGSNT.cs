/*
 * Hard-codes the seven-column ODMSGSNT table layout, keyed uniquely on its first column OdMsgSnt.
 * The constructor builds the column list, then the index list, then the table definition that
 * refers to both, and GetTableDefn exposes that definition.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ODMSGSNT
    {
        public List<stHdrOO4Ocol> ODMSGSNT_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; }
        public stHdrOO4Otbl ODMSGSNT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGSNT_tab;
        }

        public ODMSGSNT()
        {
            // The columns follow the shared chaining rule, with each lBegPos two past the previous
            // lEndPos: 0-8, 10-18, 20-31, 33-40, 42-50, 52-60, 62-70.
            ODMSGSNT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    // Producer here is siType 96 with lPrec 10, hence lMaxLen 11. The Producer
                    // column in ODUEMSG is a siType 2 column of width 8, so the two layouts differ
                    // despite the shared name.
                    siColId = 1,
                    szName = "OdMsgSnt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 1
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 2
                {
                    siColId = 3,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 31,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol() // 3
                {
                    siColId = 4,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 33,
                    lEndPos = 40,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 4
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 5
                {
                    siColId = 6,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 6
                {
                    siColId = 7,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
            };
            ODMSGSNT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 = OdMsgSnt's lMaxLen 8 + 2. The other six columns, including Patient and
            // Date, are outside the key.
            ODMSGSNT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "ODMSGSNT",
                    siIdxId = 1,
                    szName = "ODMSGSNT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // Both lists must already be assigned when this runs, because pColumn and pIndex take
            // the property values at this point; built earlier, they would receive null. lRecSize
            // 72 is Date's lEndPos 70 plus two, and siNumCol 7 matches the list count.
            ODMSGSNT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODMSGSNT",
                siNumCol = 7,
                lRecSize = 72,
                lBufSize = 98,
                pColumn = ODMSGSNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODMSGSNT_idx
            };
        }
    }
}
