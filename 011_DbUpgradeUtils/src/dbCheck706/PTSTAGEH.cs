/*
 * Holds the fixed schema of PTSTAGEH: PTSTAGE's six columns, in the same order and sizes, behind a
 * new leading key column, PtStageH, plus three indexes and the table descriptor over them. The
 * constructor builds the column list, then the index list, then the descriptor, and GetTableDefn
 * returns that descriptor. Every carried-over column moves up one siColId and ten bytes. That is
 * why the Appointment index names column 3 here instead of 2, and why PtStage becomes a non-unique
 * key.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using System.Collections.Generic;

    using DbUpgradeUtils.dbCheckShared;

    public class PTSTAGEH
    {
        public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public stHdrOO4Otbl PTSTAGEH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns PTSTAGEH_tab as last assigned, normally by the end of the constructor.
            return PTSTAGEH_tab;
        }

        /// <summary>
        /// The table descriptor is assigned last because its initializer reads PTSTAGEH_col and
        /// PTSTAGEH_idx, which are null until the lines above run.
        /// </summary>
        public PTSTAGEH()
        {
            PTSTAGEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {
                    // Offsets: PtStageH 0–8, PtStage 10–18, Appointment 20–28, StageSet 30–38,
                    // StageCode 40–42 (otText, 2 bytes), StageStart 44–52, Audit 54–62. Each gap
                    // is two bytes, and any change to a column's size shifts every later column.
                    siColId=1,
                        szName = "PtStageH",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=2,
                        szName = "PtStage",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=3,
                        szName = "Appointment",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=4,
                        szName = "StageSet",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=5,
                        szName ="StageCode",
                        siType = (short)MdOO4Otype.otText,
                    lPrec = 1,
                        lBegPos = 40,
                        lEndPos = 42,
                        lMaxLen = 2
                },
                new stHdrOO4Ocol() {
                    siColId=6,
                        szName = "StageStart",
                        siType = (short)MdOO4Otype.otCounter,
                    lPrec = 1,
                        lBegPos = 44,
                        lEndPos = 52,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=7,
                        szName = "Audit",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 54,
                        lEndPos = 62,
                        lMaxLen = 8
                }
            };

            // Three indexes in siIdxId order. The unique primary key on PtStageH is second. The
            // other two are non-unique keys on Appointment (siColId 3) and PtStage (siColId 2).
            PTSTAGEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId holds siColId values, not list positions. siFldsInKey 1 matches
                    // the one-element array, and lKeyLen 10 matches the key column's lPrec.
                    szTableName = "PTSTAGEH",
                        siIdxId = 1,
                        szName = "PTSTAGEH_APPTKEY",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            3
                        }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTSTAGEH",
                        siIdxId = 2,
                        szName = "PTSTAGEH_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            1
                        }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTSTAGEH",
                        siIdxId = 3,
                        szName = "PTSTAGEH_PTSTAGEKEY",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            2
                        }
                }
            };

            // lRecSize 64 is Audit's lEndPos, 62, plus two, which is ten more than PTSTAGE's 54.
            // siNumCol 7, siNumIdx 3 and siPrimaryIdx 1 must agree with the lists above. lBufSize
            // 90 is a separate literal.
            PTSTAGEH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSTAGEH",
                    siNumCol = 7,
                    lRecSize = 64,
                    lBufSize = 90,
                    pColumn = PTSTAGEH_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 1,
                    pIndex = PTSTAGEH_idx
            };
        }
    }
}
