/*
 * Describes the PROCFEE table as literal data: six column descriptors, three index descriptors,
 * and a table descriptor that carries both lists. GetTableDefn returns that table descriptor. The
 * constructor fills the columns, then the indexes, and then the table descriptor, which reads both
 * properties and so has to come last.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Each instance builds fresh lists. Reassigning the public properties after construction does
    /// not change the lists already held by PROCFEE_tab.
    /// </summary>
    public class PROCFEE
    {
        public List<stHdrOO4Ocol> PROCFEE_col { get; set; }
        public List<stHdrOO4Oindex> PROCFEE_idx { get; set; }
        public stHdrOO4Otbl PROCFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFEE_tab;
        }

        public PROCFEE()
        {
            // Offsets use the same rule as elsewhere: lEndPos is lBegPos plus lMaxLen, and the
            // next column starts two bytes later. Fee is siType 96 with lPrec 6 and lMaxLen 7, so
            // it runs 10 to 17, and Amount begins at 19. FeeDates ends at 57, which is why
            // lRecSize below is 57 + 2 = 59.
            this.PROCFEE_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol
                        {
                            siColId = 1,
                            szName = "Procedure",
                            siType = 96,
                            lPrec = 7,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 2,
                            szName = "Fee",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 10,
                            lEndPos = 17,
                            lMaxLen = 7
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 3,
                            szName = "Amount",
                            siType = 2,
                            lPrec = 0,
                            lBegPos = 19,
                            lEndPos = 27,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 4,
                            szName = "ICharge",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 29,
                            lEndPos = 37,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 5,
                            szName = "InProcAmount",
                            siType = 2,
                            lPrec = 0,
                            lBegPos = 39,
                            lEndPos = 47,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 6,
                            szName = "FeeDates",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 49,
                            lEndPos = 57,
                            lMaxLen = 8
                        }
                };

            // Each lKeyLen is the sum of (lMaxLen + 2) over the key's columns. PROCFEE_FEE keys
            // only Fee, whose lMaxLen is 7, so its lKeyLen is 9 rather than the 10 seen on 8-wide
            // keys.
            List<stHdrOO4Oindex> setOO4Oindex = new List<stHdrOO4Oindex>();
            setOO4Oindex.Add(
                new stHdrOO4Oindex()
                    {
                        szTableName = "PROCFEE",
                        siIdxId = 1,
                        szName = "PROCFEE_FEE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 9,
                        siColIdxId = new short[]
                                         {
                                             2
                                         }
                    });
            // PROCFEE_PRIMARY is the only index with siPrimary and siUnique set to 1. It keys
            // FeeDates (siColId 6) before Procedure (siColId 1). Both are 8 wide, so lKeyLen is (8
            // + 2) + (8 + 2) = 20. It is the second entry, position 1, which is the siPrimaryIdx
            // value below.
            setOO4Oindex.Add(
                new stHdrOO4Oindex()
                    {
                        szTableName = "PROCFEE",
                        siIdxId = 2,
                        szName = "PROCFEE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[]
                                         {
                                             6, 1
                                         }
                    });
            // PROCFEE_PROCEDUREFEE keys Procedure (8 wide) then Fee (7 wide), giving (8 + 2) + (7
            // + 2) = 19.
            setOO4Oindex.Add(
                new stHdrOO4Oindex()
                    {
                        szTableName = "PROCFEE",
                        siIdxId = 3,
                        szName = "PROCFEE_PROCEDUREFEE",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 2,
                        lKeyLen = 19,
                        siColIdxId = new short[]
                                         {
                                             1, 2
                                         }
                    });
            this.PROCFEE_idx = setOO4Oindex;

            // siNumCol 6 and siNumIdx 3 restate the list sizes by hand. siPrimaryIdx 1 is
            // PROCFEE_PRIMARY's zero-based list position, not its siIdxId of 2.
            this.PROCFEE_tab = new stHdrOO4Otbl
                                   {
                                       szTableName = "PROCFEE",
                                       siNumCol = 6,
                                       lRecSize = 59,
                                       lBufSize = 82,
                                       pColumn = this.PROCFEE_col,
                                       siNumIdx = 3,
                                       siPrimaryIdx = 1,
                                       pIndex = this.PROCFEE_idx
                                   };
        }
    }
}
