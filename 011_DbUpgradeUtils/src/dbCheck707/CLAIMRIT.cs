/*
 * Holds the CLAIMRIT table definition: five column descriptors, one primary index on ClaimRit, and
 * a table descriptor built from them in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ,CLAIMRIT
    /// </summary>
    public class CLAIMRIT
    {
        /// <summary>
        /// 字段
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }

        /// <summary>
        /// 索引
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }

        /// <summary>
        /// 表结构
        /// </summary>
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        /// <summary>
        /// 获取表结构
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMRIT_tab;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CLAIMRIT()
        {
            // RARemark (siType 96, lPrec 6) takes 7 bytes, from 30 to 37. Because that length is
            // odd, Audit starts at 39 rather than at a multiple of ten like the earlier columns.
            CLAIMRIT_col = new List<stHdrOO4Ocol>()
			{
				new    stHdrOO4Ocol()
			{
				siColId	=	1,
				szName	=	"ClaimRit",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	0,
				lEndPos	=	8,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	2,
				szName	=	"ClaimEOB",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	10,
				lEndPos	=	18,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	3,
				szName	=	"Treatment",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	20,
				lEndPos	=	28,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	4,
				szName	=	"RARemark",
				siType	=	96,
				lPrec	=	6,
				lBegPos	=	30,
				lEndPos	=	37,
				lMaxLen	=	7

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	5,
				szName	=	"Audit",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	39,
				lEndPos	=	47,
				lMaxLen	=	8
			}
			};
            // The single index keys on siColId 1 (ClaimRit), with lKeyLen 10 for its one column.
            CLAIMRIT_idx = new List<stHdrOO4Oindex>()
			{
				new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMRIT",
				siIdxId	=	1,
				szName	=	"CLAIMRIT_PRIMARY",
				siPrimary	=	1,
				siUnique	=	1,
				siFldsInKey	=	1,
				lKeyLen	=	10,

				siColIdxId	=	new  short[] {
 1}
			}
			};
            // Created after the lists it refers to. lRecSize 49 is Audit's lEndPos, 47, plus 2.
            // lBufSize 66 is a literal. siPrimaryIdx 0 points to the only index entry.
            this.CLAIMRIT_tab = new stHdrOO4Otbl()
			{
				szTableName	=	"CLAIMRIT",
				siNumCol	=	5,
				lRecSize	=	49,
				lBufSize	=	66,

				pColumn	=	CLAIMRIT_col,
				siNumIdx	=	1,
				siPrimaryIdx	=	0,
				pIndex	=	CLAIMRIT_idx
			};
        }

    }
}
