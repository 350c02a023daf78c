/*
 * Builds the CLAIMIT table definition in its constructor: eight column descriptors, two index
 * descriptors, and a table descriptor that GetTableDefn returns. The primary key covers four
 * columns, whereas the primary keys of the other tables here cover one.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// ,CLAIMIT
    /// </summary>
    public class CLAIMIT
    {
        /// <summary>
        /// 字段
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }

        /// <summary>
        /// 索引
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }

        /// <summary>
        /// 表结构
        /// </summary>
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        /// <summary>
        /// 获取表结构
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMIT_tab;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CLAIMIT()
        {
            // Buffer (siType 96) and Buffer2 (siType 1) both have lPrec 255 and lMaxLen 256.
            // Buffer runs from 60 to 316, so Buffer2 starts at 318 and ends at 574. The six
            // columns before them each take 8 and start on multiples of ten.
            CLAIMIT_col = new List<stHdrOO4Ocol>()
			{
				new    stHdrOO4Ocol()
			{
				siColId	=	1,
				szName	=	"Type",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	0,
				lEndPos	=	8,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	2,
				szName	=	"Id",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	10,
				lEndPos	=	18,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	3,
				szName	=	"InsNumber",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	20,
				lEndPos	=	28,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	4,
				szName	=	"Treatment",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	30,
				lEndPos	=	38,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	5,
				szName	=	"Patient",
				siType	=	2,
				lPrec	=	10,
				lBegPos	=	40,
				lEndPos	=	48,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	6,
				szName	=	"Status",
				siType	=	2,
				lPrec	=	5,
				lBegPos	=	50,
				lEndPos	=	58,
				lMaxLen	=	8

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	7,
				szName	=	"Buffer",
				siType	=	96,
				lPrec	=	255,
				lBegPos	=	60,
				lEndPos	=	316,
				lMaxLen	=	256

			},
			new    stHdrOO4Ocol()
			{
				siColId	=	8,
				szName	=	"Buffer2",
				siType	=	1,
				lPrec	=	255,
				lBegPos	=	318,
				lEndPos	=	574,
				lMaxLen	=	256
			}
			};
            // siColIdxId lists siColId values in key order. CLAIMIT_PATIENTKEY's {5} is Patient.
            // CLAIMIT_PRIMARY's {1, 2, 3, 4} is Type, Id, InsNumber, Treatment. lKeyLen is 10 per
            // key column, giving 10 and 40. Reordering or inserting columns means renumbering
            // these ids.
            CLAIMIT_idx = new List<stHdrOO4Oindex>()
			{
				new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMIT",
				siIdxId	=	1,
				szName	=	"CLAIMIT_PATIENTKEY",
				siPrimary	=	0,
				siUnique	=	0,
				siFldsInKey	=	1,
				lKeyLen	=	10,

				siColIdxId	=	new  short[] {
 5}
			},
			new    stHdrOO4Oindex()
			{
				szTableName	=	"CLAIMIT",
				siIdxId	=	2,
				szName	=	"CLAIMIT_PRIMARY",
				siPrimary	=	1,
				siUnique	=	1,
				siFldsInKey	=	4,
				lKeyLen	=	40,

				siColIdxId	=	new  short[]{
 1,
 2,
 3,
 4
}
			}
			};
            // Built after both lists so that pColumn and pIndex receive them. lRecSize 576 is
            // Buffer2's lEndPos, 574, plus 2. siPrimaryIdx 1 matches CLAIMIT_PRIMARY, which is the
            // second index entry, not the first.
            this.CLAIMIT_tab = new stHdrOO4Otbl()
			{
				szTableName	=	"CLAIMIT",
				siNumCol	=	8,
				lRecSize	=	576,
				lBufSize	=	610,

				pColumn	=	CLAIMIT_col,
				siNumIdx	=	2,
				siPrimaryIdx	=	1,
				pIndex	=	CLAIMIT_idx
			};
        }

    }
}
