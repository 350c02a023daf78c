/*
 * Defines the CLAIMITH table: ten columns, three indexes, and a table descriptor built from them
 * in the constructor and returned by GetTableDefn. Its columns follow the CLAIMIT layout with two
 * leading columns, ClaimItH and ClaimH, added in front. The Type/Id/InsNumber/Treatment
 * combination appears here as a non-unique index, while a single-column index is primary.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ,CLAIMITH
    /// </summary>
    public class CLAIMITH
    {
        /// <summary>
        /// 字段
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }

        /// <summary>
        /// 索引
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }

        /// <summary>
        /// 表结构
        /// </summary>
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        /// <summary>
        /// 获取表结构
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMITH_tab;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CLAIMITH()
        {
            // Because of the two added leading columns, each shared column starts 20 later than in
            // CLAIMIT. For example, Type moves from 0 to 20, and Buffer2 moves from 318 to 338.
            CLAIMITH_col = new List<stHdrOO4Ocol>()
			{
				new    stHdrOO4Ocol()
			{
				siColId	=	1,
				szName	=	"ClaimItH",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	0,
				lEndPos	=	8,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	2,
				szName	=	"ClaimH",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	10,
				lEndPos	=	18,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	3,
				szName	=	"Type",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	20,
				lEndPos	=	28,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	4,
				szName	=	"Id",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	30,
				lEndPos	=	38,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	5,
				szName	=	"InsNumber",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	40,
				lEndPos	=	48,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	6,
				szName	=	"Treatment",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	50,
				lEndPos	=	58,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	7,
				szName	=	"Patient",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	60,
				lEndPos	=	68,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	8,
				szName	=	"Status",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	70,
				lEndPos	=	78,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	9,
				szName	=	"Buffer",
				siType	=	96,
				lPrec	=	255,
				lBegPos	=	80,
				lEndPos	=	336,
				lMaxLen	=	256

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	10,
				szName	=	"Buffer2",
				siType	=	1,
				lPrec	=	255,
				lBegPos	=	338,
				lEndPos	=	594,
				lMaxLen	=	256
			}
			};
            // Patient is siColId 7 here, not 5 as in CLAIMIT, because the leading columns shift
            // the numbering; inserting a column means renumbering these arrays.
            // CLAIMITH_TYPEIDINSNUMBER's {3, 4, 5, 6} covers four columns, so its lKeyLen is 40.
            CLAIMITH_idx = new List<stHdrOO4Oindex>()
			{
				new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMITH",
				siIdxId	=	1,
				szName	=	"CLAIMITH_PATIENTKEY",
				siPrimary	=	0,
				siUnique	=	0,
				siFldsInKey	=	1,
				lKeyLen	=	10,

				siColIdxId	=	new  short[] {
 7}
			},
			new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMITH",
				siIdxId	=	2,
				szName	=	"CLAIMITH_PRIMARY",
				siPrimary	=	1,
				siUnique	=	1,
				siFldsInKey	=	1,
				lKeyLen	=	10,

				siColIdxId	=	new  short[] {
 1}
			},
			new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMITH",
				siIdxId	=	3,
				szName	=	"CLAIMITH_TYPEIDINSNUMBER",
				siPrimary	=	0,
				siUnique	=	0,
				siFldsInKey	=	4,
				lKeyLen	=	40,

				siColIdxId	=	new  short[]{
 3,
 4,
 5,
 6
}
			}
			};
            // Must come after both lists are assigned, since pColumn and pIndex read them here.
            // lRecSize 596 is Buffer2's lEndPos, 594, plus 2. siPrimaryIdx 1 matches
            // CLAIMITH_PRIMARY, the second of three entries. siNumIdx 3 and siNumCol 10 must be
            // updated if an entry is added.
            this.CLAIMITH_tab = new stHdrOO4Otbl()
			{
				szTableName	=	"CLAIMITH",
				siNumCol	=	10,
				lRecSize	=	596,
				lBufSize	=	642,

				pColumn	=	CLAIMITH_col,
				siNumIdx	=	3,
				siPrimaryIdx	=	1,
				pIndex	=	CLAIMITH_idx
			};
        }

    }
}
