/*
 * Describes the ALERT table as data: four columns at fixed offsets within a 62-byte record and one
 * unique primary index on Alert. The constructor builds the columns, then the index, then the
 * table entry that reads both, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ALERT
    {

        public List<stHdrOO4Ocol> ALERT_col { get; set; }

        public List<stHdrOO4Oindex> ALERT_idx { get; set; }

        public stHdrOO4Otbl ALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERT_tab;
        }

        public ALERT()
        {
            // Alert starts at 0 and takes lPrec 6 + 1 = 7 bytes. Description takes 31 bytes and
            // begins at 9 after the two-byte gap. The two siType 2 columns take 8 bytes each, at
            // 42 and 52.
            ALERT_col = new List<stHdrOO4Ocol>
            {
                //col# 1 Alert

                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Alert",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },

                //col# 2 Description

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },

                //col# 3 Inactive

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },

                //col# 4 Color

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                }
            };

            // The single index keys on Alert, so lKeyLen is 7 + 2 = 9.
            var tmpIdxALERT = new List<stHdrOO4Oindex>();

            tmpIdxALERT.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERT",
                    siIdxId = 1,
                    szName = "ALERT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]
                    {
                        1
                    }
                });

            ALERT_idx = tmpIdxALERT;

            // lRecSize 62 is Color's lEndPos 60 plus two. siPrimaryIdx 0 points to the only index
            // in the list.
            ALERT_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERT",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = ALERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ALERT_idx
            };
        }
    }
}
