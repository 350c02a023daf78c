/*
 * Defines the CLAIMINQ table layout: five columns, one primary index on Id, and a table descriptor
 * combining them. The constructor fills all of these with literals, and GetTableDefn returns the
 * table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ,CLAIMINQ
    /// </summary>
    public class CLAIMINQ
    {
        /// <summary>
        /// 字段
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; }

        /// <summary>
        /// 索引
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; }

        /// <summary>
        /// 表结构
        /// </summary>
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        /// <summary>
        /// 获取表结构
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMINQ_tab;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CLAIMINQ()
        {
            // Remarks dominates the record. Its lPrec of 4000 gives lMaxLen 4001, which is lPrec
            // plus 1, as for DocControlNumber's 15 → 16. It spans 38 to 4039, which pushes Status
            // to 4041.
            CLAIMINQ_col = new List<stHdrOO4Ocol>()
			{
				new    stHdrOO4Ocol()
			{
				siColId	=	1,
				szName	=	"Id",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	0,
				lEndPos	=	8,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	2,
				szName	=	"ClaimHisId",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	10,
				lEndPos	=	18,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	3,
				szName	=	"DocControlNumber",
				siType	=	1,
				lPrec	=	15,
				lBegPos	=	20,
				lEndPos	=	36,
				lMaxLen	=	16

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	4,
				szName	=	"Remarks",
				siType	=	1,
				lPrec	=	4000,
				lBegPos	=	38,
				lEndPos	=	4039,
				lMaxLen	=	4001

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	5,
				szName	=	"Status",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	4041,
				lEndPos	=	4049,
				lMaxLen	=	8
			}
			};
            // Only one index exists, with siColIdxId {1} naming Id. lKeyLen 10 follows the
            // 10-per-key-column rule seen in the other tables.
            CLAIMINQ_idx = new List<stHdrOO4Oindex>()
			{
				new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMINQ",
				siIdxId	=	1,
				szName	=	"CLAIMINQ_PRIMARY",
				siPrimary	=	1,
				siUnique	=	1,
				siFldsInKey	=	1,
				lKeyLen	=	10,

				siColIdxId	=	new  short[] {
 1}
			}
			};
            // Assigned after both lists so that pColumn and pIndex are not null. lRecSize 4051 is
            // Status's lEndPos, 4049, plus 2. siNumIdx 1 and siPrimaryIdx 0 match the single index
            // entry.
            this.CLAIMINQ_tab = new stHdrOO4Otbl()
			{
				szTableName	=	"CLAIMINQ",
				siNumCol	=	5,
				lRecSize	=	4051,
				lBufSize	=	4066,

				pColumn	=	CLAIMINQ_col,
				siNumIdx	=	1,
				siPrimaryIdx	=	0,
				pIndex	=	CLAIMINQ_idx
			};
        }

    }
}
