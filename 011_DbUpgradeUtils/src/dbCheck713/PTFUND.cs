/*
 * Builds the in-memory description of the PTFUND table: ten columns, three indexes, and a table
 * entry made from both lists once they exist, returned by GetTableDefn. The primary key sits in
 * the middle of the index list, so the table entry names its position explicitly.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTFUND
    {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }

        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }

        public stHdrOO4Otbl PTFUND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTFUND_tab; }

        /// <summary>
        /// The Comment column needs lPrec 200 plus one, or 201 places, so it runs from 69 to 270
        /// and pushes Method to 272. Amount keeps lMaxLen 8 even though its lPrec is 0, as every
        /// type 2 entry does.
        /// </summary>
        public PTFUND()
        {
                /// PTFUND_PATIENT
                /// PTFUND_PRIMARY (Primary key)
                /// PTFUND_TRXORIGRECNO
                PTFUND_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol { siColId = 1, szName = "PtFund", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Insurance", siType = 96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec=0, lBegPos=39, lEndPos=47, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TrxType", siType = 2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 7, szName = "TrxOrigRecNo", siType = 2, lPrec=10, lBegPos=59, lEndPos=67, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Comment", siType = 1, lPrec=200, lBegPos=69, lEndPos=270, lMaxLen=201 },
                new stHdrOO4Ocol { siColId = 9, szName = "Method", siType = 2, lPrec=5, lBegPos=272, lEndPos=280, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec=10, lBegPos=282, lEndPos=290, lMaxLen=8 }

                };

                // PTFUND_TRXORIGRECNO keys on siColId 7, TrxOrigRecNo, a single column of 8 plus
                // the gap, so its lKeyLen is 10 like the other two.
                PTFUND_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="PTFUND", siIdxId=1, szName="PTFUND_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 } },
                new stHdrOO4Oindex { szTableName="PTFUND", siIdxId=2, szName="PTFUND_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 } },
                new stHdrOO4Oindex { szTableName="PTFUND", siIdxId=3, szName="PTFUND_TRXORIGRECNO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 7 } }
               };

            // siPrimaryIdx 1 selects PTFUND_PRIMARY, the second entry. lRecSize is the end of
            // Audit (290) plus two, giving 292. siNumCol and siNumIdx must match the ten columns
            // and three indexes.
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
    }
}
