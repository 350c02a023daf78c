/*
 * Holds the fixed definition of the CLAIMHIS table. The constructor builds 10 column descriptors,
 * 2 index descriptors and a table descriptor from them, and GetTableDefn returns that descriptor.
 * All values are literals, so the counts and sizes in the table descriptor must be kept in step
 * with the lists by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ,CLAIMHIS
    /// </summary>
    public class CLAIMHIS
    {
        /// <summary>
        /// 字段
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMHIS_col { get; set; }

        /// <summary>
        /// 索引
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMHIS_idx { get; set; }

        /// <summary>
        /// 表结构
        /// </summary>
        public stHdrOO4Otbl CLAIMHIS_tab { get; set; }

        /// <summary>
        /// 获取表结构
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMHIS_tab;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CLAIMHIS()
        {
            // Columns use the same packing as CLAIMH: lMaxLen equals lEndPos minus lBegPos, and
            // each column begins two after the previous lEndPos. Company spans 40 to 47, a length
            // of 7 (lPrec 6 plus 1), so User starts at 49 and every later start is odd.
            CLAIMHIS_col = new List<stHdrOO4Ocol>()
			{
				new    stHdrOO4Ocol()
			{
				siColId	=	1,
				szName	=	"ClaimHis",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	0,
				lEndPos	=	8,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	2,
				szName	=	"Type",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	10,
				lEndPos	=	18,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	3,
				szName	=	"Id",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	20,
				lEndPos	=	28,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	4,
				szName	=	"Date",
				siType	=	12,
				lPrec	=	1,
				lBegPos	=	30,
				lEndPos	=	38,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	5,
				szName	=	"Company",
				siType	=	96,
				lPrec	=	6,
				lBegPos	=	40,
				lEndPos	=	47,
				lMaxLen	=	7

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	6,
				szName	=	"User",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	49,
				lEndPos	=	57,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	7,
				szName	=	"SendType",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	59,
				lEndPos	=	67,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	8,
				szName	=	"IsVoid",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	69,
				lEndPos	=	77,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	9,
				szName	=	"EDI",
				siType	=	1,
				lPrec	=	15,
				lBegPos	=	79,
				lEndPos	=	95,
				lMaxLen	=	16

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	10,
				szName	=	"ClaimH",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	97,
				lEndPos	=	105,
				lMaxLen	=	8
			}
			};
            // siColIdxId refers to siColId values. CLAIMHIS_TRX keys on 2 and 3, which are Type
            // and Id. Its two columns give lKeyLen 20, at 10 per column, the same rule as the
            // single-column primary key's 10.
            CLAIMHIS_idx = new List<stHdrOO4Oindex>()
			{
				new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMHIS",
				siIdxId	=	1,
				szName	=	"CLAIMHIS_PRIMARY",
				siPrimary	=	1,
				siUnique	=	1,
				siFldsInKey	=	1,
				lKeyLen	=	10,

				siColIdxId	=	new  short[] {
 1}
			},
			new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMHIS",
				siIdxId	=	2,
				szName	=	"CLAIMHIS_TRX",
				siPrimary	=	0,
				siUnique	=	0,
				siFldsInKey	=	2,
				lKeyLen	=	20,

				siColIdxId	=	new  short[]{
 2,
 3
}
			}
			};
            // Built last so that pColumn and pIndex receive the lists assigned above. lRecSize 107
            // is ClaimH's lEndPos, 105, plus 2. siPrimaryIdx 0 matches CLAIMHIS_PRIMARY, the first
            // entry in the index list. siNumCol 10 and siNumIdx 2 are literal counts that must
            // change with the lists.
            this.CLAIMHIS_tab = new stHdrOO4Otbl()
			{
				szTableName	=	"CLAIMHIS",
				siNumCol	=	10,
				lRecSize	=	107,
				lBufSize	=	146,

				pColumn	=	CLAIMHIS_col,
				siNumIdx	=	2,
				siPrimaryIdx	=	0,
				pIndex	=	CLAIMHIS_idx
			};
        }

    }
}
