/*
 * Describes the PROCFORM table as literal data: five column descriptors, two index descriptors,
 * and a table descriptor built from both lists, which GetTableDefn returns. The order inside the
 * constructor matters. The table descriptor reads PROCFORM_col and PROCFORM_idx, so both must be
 * assigned before it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROCFORM
    {
        public List<stHdrOO4Ocol> PROCFORM_col { get; set; }
        public List<stHdrOO4Oindex> PROCFORM_idx { get; set; }
        public stHdrOO4Otbl PROCFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFORM_tab;
        }

        public PROCFORM()
        {
            // ProcForm (siColId 1) is siType 2 and 8 wide, running 0 to 8. Procedure follows at
            // 10. FormCode is siType 96 with lPrec 6 and lMaxLen 7, so it runs 20 to 27. The last
            // column, IsRequired, ends at 47, which gives lRecSize 49 below.
            this.PROCFORM_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol
                        {
                            siColId = 1,
                            szName = "ProcForm",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 2,
                            szName = "Procedure",
                            siType = 96,
                            lPrec = 7,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 3,
                            szName = "FormCode",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 20,
                            lEndPos = 27,
                            lMaxLen = 7
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 4,
                            szName = "Default",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 29,
                            lEndPos = 37,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 5,
                            szName = "IsRequired",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 39,
                            lEndPos = 47,
                            lMaxLen = 8
                        }
                };

            List<stHdrOO4Oindex> setOO4Oindex = new List<stHdrOO4Oindex>();
            // PROCFORM_PRIMARY keys ProcForm alone, so lKeyLen is 8 + 2 = 10. It is the first
            // entry, which is why siPrimaryIdx is 0.
            setOO4Oindex.Add(
                new stHdrOO4Oindex()
                    {
                        szTableName = "PROCFORM",
                        siIdxId = 1,
                        szName = "PROCFORM_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]
                                         {
                                             1
                                         }
                    });
            // PROCFORM_PROCEDURE keys only Procedure (siColId 2), 8 wide, so lKeyLen is 10.
            // siPrimary and siUnique are both 0.
            setOO4Oindex.Add(
                new stHdrOO4Oindex()
                    {
                        szTableName = "PROCFORM",
                        siIdxId = 2,
                        szName = "PROCFORM_PROCEDURE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]
                                         {
                                             2
                                         }
                    });
            this.PROCFORM_idx = setOO4Oindex;

            // siNumCol 5 and siNumIdx 2 repeat the list sizes and must be changed along with them.
            // siPrimaryIdx 0 points at PROCFORM_PRIMARY's position in PROCFORM_idx.
            this.PROCFORM_tab = new stHdrOO4Otbl
                                    {
                                        szTableName = "PROCFORM",
                                        siNumCol = 5,
                                        lRecSize = 49,
                                        lBufSize = 66,
                                        pColumn = this.PROCFORM_col,
                                        siNumIdx = 2,
                                        siPrimaryIdx = 0,
                                        pIndex = this.PROCFORM_idx
                                    };
        }
    }
}
