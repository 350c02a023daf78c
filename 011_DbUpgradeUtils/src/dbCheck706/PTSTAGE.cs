/*
 * Describes PTSTAGE: six column descriptors, a non-unique index on Appointment, a unique primary
 * key on PtStage, and a table descriptor built from those lists, which GetTableDefn returns. The
 * constructor must fill both lists before building the descriptor that points at them.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using System.Collections.Generic;

    using DbUpgradeUtils.dbCheckShared;

    public class PTSTAGE
    {
        public List<stHdrOO4Ocol> PTSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGE_idx { get; set; }
        public stHdrOO4Otbl PTSTAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor stored in PTSTAGE_tab, which the constructor sets last.
            return PTSTAGE_tab;
        }

        public PTSTAGE()
        {
            PTSTAGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {
                    // The layout steps by lMaxLen plus two bytes. StageCode is otText with lPrec 1
                    // and lMaxLen 2, occupying 30–32, so StageStart begins at 34 rather than 40.
                    // StageStart is an otCounter column with lPrec 1 but still 8 bytes long,
                    // 34–42, and Audit follows at 44–52.
                    siColId=1,
                        szName = "PtStage",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=2,
                        szName = "Appointment",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=3,
                        szName = "StageSet",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=4,
                        szName = "StageCode",
                        siType = (short)MdOO4Otype.otText,
                    lPrec = 1,
                        lBegPos = 30,
                        lEndPos = 32,
                        lMaxLen = 2
                },
                new stHdrOO4Ocol() {
                    siColId=5,
                        szName ="StageStart",
                        siType = (short)MdOO4Otype.otCounter,
                    lPrec = 1,
                        lBegPos = 34,
                        lEndPos = 42,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=6,
                        szName = "Audit",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 44,
                        lEndPos = 52,
                        lMaxLen = 8
                }
            };

            // The entries are listed by siIdxId. The non-unique APPTKEY on siColId 2 comes first,
            // so the primary key is at position 1 and siPrimaryIdx below is 1.
            PTSTAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siFldsInKey 1 matches the one-element siColIdxId array, and lKeyLen 10
                    // matches the lPrec of the key column.
                    szTableName = "PTSTAGE",
                        siIdxId = 1,
                        szName = "PTSTAGE_APPTKEY",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            2
                        }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTSTAGE",
                        siIdxId = 2,
                        szName = "PTSTAGE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            1
                        }
                }
            };

            // lRecSize 54 is Audit's lEndPos, 52, plus two. siNumCol 6 and siNumIdx 2 must be
            // changed along with the lists. lBufSize 74 is an independent literal.
            PTSTAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSTAGE",
                    siNumCol = 6,
                    lRecSize = 54,
                    lBufSize = 74,
                    pColumn = PTSTAGE_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = PTSTAGE_idx
            };
        }
    }
}
