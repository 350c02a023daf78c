/*
 * Defines a four-column table that has no index. The constructor sets only the column list and the
 * table descriptor, so RUPD__PTLDETAILS_idx stays null and the descriptor carries pIndex null with
 * siNumIdx 0. Code that walks pIndex on the result of GetTableDefn gets null for this table.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class RUPD__PTLDETAILS
    {
        public List<stHdrOO4Ocol> RUPD__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> RUPD__PTLDETAILS_idx { get; set; }

        public stHdrOO4Otbl RUPD__PTLDETAILS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RUPD__PTLDETAILS_tab;
        }

        public RUPD__PTLDETAILS()
        {
            RUPD__PTLDETAILS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The layout keeps the two-byte gap rule: 0–8, 10–12, 14–22 and 24–280. The
                    // one-byte DMLTYPE$$ still takes lMaxLen 2, which is lPrec plus one. SNAPID
                    // has lPrec 0 with lMaxLen 8.
                    siColId = 1,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "DMLTYPE$$",
                    siType = 1,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "SNAPID",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 14,
                    lEndPos = 22,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "CHANGE_VECTOR$$",
                    siType = 0,
                    lPrec = 255,
                    lBegPos = 24,
                    lEndPos = 280,
                    lMaxLen = 256
                },
            };

            // szTableName is "RUPD$_PTLDETAILS", which differs from the class name, so any match
            // on table name has to use this string. lRecSize 282 is lEndPos 280 plus two.
            RUPD__PTLDETAILS_tab = new stHdrOO4Otbl()
            {
                szTableName = "RUPD$_PTLDETAILS",
                siNumCol = 4,
                lRecSize = 282,
                lBufSize = 290,
                pColumn = RUPD__PTLDETAILS_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };

        }

    }
}
