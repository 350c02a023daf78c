/*
 * Describes the MSGEVENT table as data: nine columns, a single-column unique primary index, and a
 * header that refers to both lists. All of it is built once in the constructor and returned
 * through GetTableDefn. Column offsets, the key length and the record size depend on one another,
 * so they must be edited together.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class MSGEVENT
    {
        /// <summary>
        /// These are public settable properties. Replacing a list after construction leaves the
        /// header's pColumn or pIndex still pointing at the old list.
        /// </summary>
        public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_tab { get; set; }

        /// <summary>
        /// Hands back the header built by the constructor, unless MSGEVENT_tab has since been
        /// reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MSGEVENT_tab;
        }

        public MSGEVENT()
        {
            MSGEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column except Description and TriggerName is siType 2 with lMaxLen 8.
                    // Those two are siType 1 with lMaxLen 30 + 1 = 31. Offsets step by lMaxLen +
                    // 2, so Order spans 10 to 18 and Description starts at 20.
                    siColId = 1,
                    szName = "MsgEvent",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "TriggerName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 53,
                    lEndPos = 84,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "IsPriority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SendEMail",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "EMailType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 116,
                    lEndPos = 124,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "UseSLevel",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 126,
                    lEndPos = 134,
                    lMaxLen = 8,
                }
            };

            // The single index is the primary one, which is why the header's siPrimaryIdx is 0.
            MSGEVENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is MsgEvent alone, so lKeyLen is its lMaxLen 8 plus 2, giving 10.
                    szTableName = "MSGEVENT",
                    siIdxId = 1,
                    szName = "MSGEVENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                }
            };

            // lRecSize 136 is UseSLevel's lEndPos 134 plus 2. siNumCol 9 and siNumIdx 1 repeat the
            // list counts and must change with them. lBufSize 178 is set as its own literal rather
            // than computed from the columns.
            MSGEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT",
                siNumCol = 9,
                lRecSize = 136,
                lBufSize = 178,
                pColumn = MSGEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSGEVENT_idx,
            };
        }
    }
}
