/*
 * Builds the TXPDX table description. It has nine columns, including three type 1 columns whose
 * slots run up to 256 and 4001 bytes. It also has a unique primary index on TxPDx, a non-unique
 * index on TxPlan with Order, and a header that GetTableDefn returns. The Note column dominates
 * the record, spanning bytes 312 to 4313 on its own.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXPDX
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPDX_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> TXPDX_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl TXPDX_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab;
        }

        public TXPDX()
        {
            TXPDX_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Each column begins two bytes after the previous lEndPos and ends at lBegPos
                    // plus lMaxLen. The type 1 and type 96 columns reserve one byte more than
                    // their lPrec, so Note, with lPrec 4000, gets 4001 bytes at 312–4313, and
                    // Order starts at 4315.
                    siColId = 1,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "TxPlan",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "DiagCode",
					siType = 96,
					lPrec = 8,
					lBegPos = 20,
					lEndPos = 29,
					lMaxLen = 9
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "Description",
					siType = 1,
					lPrec = 255,
					lBegPos = 31,
					lEndPos = 287,
					lMaxLen = 256
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "ShortDesc",
					siType = 1,
					lPrec = 20,
					lBegPos = 289,
					lEndPos = 310,
					lMaxLen = 21
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "Note",
					siType = 1,
					lPrec = 4000,
					lBegPos = 312,
					lEndPos = 4313,
					lMaxLen = 4001
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "Order",
					siType = 2,
					lPrec = 5,
					lBegPos = 4315,
					lEndPos = 4323,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 4325,
					lEndPos = 4333,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "Audit",
					siType = 2,
					lPrec = 10,
					lBegPos = 4335,
					lEndPos = 4343,
					lMaxLen = 8
				}
            };

            TXPDX_idx = new List<dbCheckShared.stHdrOO4Oindex>();
			// The primary key is TxPDx alone, with 10 counted in lKeyLen for that single type-2
			// column.
			TXPDX_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXPDX",
				siIdxId = 1,
				szName = "TXPDX_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1}
			});
			// This second index has siUnique 0, so several rows may share a TxPlan and Order pair.
			// siColIdxId {2, 7} names TxPlan then Order by siColId, not by list position, and
			// lKeyLen 20 is 10 per type-2 key column.
			TXPDX_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXPDX",
				siIdxId = 2,
				szName = "TXPDX_TXPLAN",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 2, 7}
			});

            // siNumCol 9 and siNumIdx 2 are literals that match the two lists. lRecSize 4345 is
            // Audit's lEndPos 4343 plus the gap.
            TXPDX_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "TXPDX",
                siNumCol = 9,
                lRecSize = 4345,
                lBufSize = 4370,
                pColumn = TXPDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDX_idx
            };
        }
    }
}
