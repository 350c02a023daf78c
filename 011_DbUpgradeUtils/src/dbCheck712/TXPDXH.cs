/*
 * Builds the TXPDXH table description. Its ten columns are TXPDX's nine with a new TxPDxH column
 * in front. Every shared column keeps the same type, lPrec and lMaxLen but sits 10 bytes later;
 * for example, Note moves from 312–4313 to 322–4323. It carries a unique primary index on TxPDxH
 * and a non-unique index on TxPDx, and GetTableDefn returns the header built from both lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXPDXH
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPDXH_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> TXPDXH_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl TXPDXH_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXH_tab;
        }

        public TXPDXH()
        {
            TXPDXH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Each slot begins two bytes after the previous lEndPos. TxPDxH at 0–8 pushes
                    // TxPDx to 10–18, and the chain ends with Audit at 4345–4353.
                    siColId = 1,
                    szName = "TxPDxH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "TxPDx",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "TxPlan",
					siType = 2,
					lPrec = 10,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "DiagCode",
					siType = 96,
					lPrec = 8,
					lBegPos = 30,
					lEndPos = 39,
					lMaxLen = 9
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "Description",
					siType = 1,
					lPrec = 255,
					lBegPos = 41,
					lEndPos = 297,
					lMaxLen = 256
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "ShortDesc",
					siType = 1,
					lPrec = 20,
					lBegPos = 299,
					lEndPos = 320,
					lMaxLen = 21
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "Note",
					siType = 1,
					lPrec = 4000,
					lBegPos = 322,
					lEndPos = 4323,
					lMaxLen = 4001
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "Order",
					siType = 2,
					lPrec = 5,
					lBegPos = 4325,
					lEndPos = 4333,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 4335,
					lEndPos = 4343,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 10,
					szName = "Audit",
					siType = 2,
					lPrec = 10,
					lBegPos = 4345,
					lEndPos = 4353,
					lMaxLen = 8
				}
            };

            TXPDXH_idx = new List<dbCheckShared.stHdrOO4Oindex>();
			// The primary key is TxPDxH alone, siColIdxId {1}, with lKeyLen 10 for its single
			// type-2 column.
			TXPDXH_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXPDXH",
				siIdxId = 1,
				szName = "TXPDXH_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1}
			});
			// TXPDX's secondary index uses TxPlan and Order, but this one keys on TxPDx alone
			// (siColIdxId {2}, siFldsInKey 1, lKeyLen 10). It is non-unique, so several rows can
			// carry the same TxPDx.
			TXPDXH_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXPDXH",
				siIdxId = 2,
				szName = "TXPDXH_TXPDX",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 2}
			});

            // lRecSize 4355 is Audit's lEndPos 4353 plus the gap, exactly 10 above TXPDX's 4345.
            // lBufSize 4386 is a separate literal, not derived from it.
            TXPDXH_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "TXPDXH",
                siNumCol = 10,
                lRecSize = 4355,
                lBufSize = 4386,
                pColumn = TXPDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDXH_idx
            };
        }
    }
}
