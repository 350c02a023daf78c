/*
 * Builds the PTFUND table definition: ten column descriptors, three single-column index
 * descriptors, and a header referring to both lists, returned by GetTableDefn. The constructor
 * creates the lists first because the header stores their references. Index entries name columns
 * by siColId, and the header names the primary index by its zero-based position in the index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTFUND
    {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }
        public stHdrOO4Otbl PTFUND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFUND_tab;
        }
        #region Constructors
        public PTFUND()
        {
            // Each column ends at lBegPos + lMaxLen, and the next starts 2 later. Amount is
            // numeric with lPrec 0 but still takes 8 bytes. Insurance is text, 6 + 1 = 7 bytes
            // ending at 27, so Type starts at 29. Comment is the widest at 200 + 1 = 201 bytes,
            // spanning 69 to 270, which pushes Method to 272.
            PTFUND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="PtFund", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Insurance", siType=(short)DataType.OO4OT_CSTB_S, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=4, szName="Type", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=5, szName="Amount", siType=(short)DataType.OO4OT_NUM, lPrec=0, lBegPos=39, lEndPos=47, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=6, szName="TrxType", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=7, szName="TrxOrigRecNo", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=59, lEndPos=67, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=8, szName="Comment", siType=(short)DataType.OO4OT_RTXT, lPrec=200, lBegPos=69, lEndPos=270, lMaxLen=201 },
                new stHdrOO4Ocol{ siColId=9, szName="Method", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=272, lEndPos=280, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=10, szName="Audit", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=282, lEndPos=290, lMaxLen=8 }
            };
            // Three indexes, each with one numeric key column and lKeyLen 10: Patient (siColId 2),
            // PtFund (siColId 1) and TrxOrigRecNo (siColId 7). Only PTFUND_PRIMARY is unique, so
            // the Patient and TrxOrigRecNo indexes may hold duplicate values.
            PTFUND_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTFUND",
                    siIdxId = 1,
                    szName = "PTFUND_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTFUND",
                    siIdxId = 2,
                    szName = "PTFUND_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTFUND",
                    siIdxId = 3,
                    szName = "PTFUND_TRXORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 7 }
                }
            };
            // siPrimaryIdx 1 is PTFUND_PRIMARY, the second list entry, not its siIdxId of 2.
            // lRecSize 292 is the last lEndPos, 290, plus 2. siNumCol 10 and siNumIdx 3 match the
            // list counts.
            PTFUND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFUND",
                siNumCol = 10,
                lRecSize = 292,
                lBufSize = 330,
                pColumn = PTFUND_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTFUND_idx
            };
        }
        #endregion
    }
}
