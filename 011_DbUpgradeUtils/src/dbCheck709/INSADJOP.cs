/*
 * Describes the INSADJOP table: eight columns alternating between siType 96 text fields and
 * 8-position numeric fields, a primary key over Company and PayeeIdCode, and a table descriptor
 * returned by GetTableDefn. The first column ends at 7 rather than 8, because its width comes from
 * lPrec 6 plus one. Every layout value is a literal.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INSADJOP
    {
        /// <summary>
        /// ColumnInformation for INSADJOP
        /// </summary>
        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }

        /// <summary>
        /// IndexInformation for INSADJOP
        /// </summary>
        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }

        /// <summary>
        /// TableDefinition for INSADJOP
        /// </summary>
        public stHdrOO4Otbl INSADJOP_tab { get; set; }

        /// <summary>
        /// Returns the populated structure
        /// </summary>
        /// <returns>Populated definition</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns INSADJOP_tab as it stands after construction or any later reassignment.
            return INSADJOP_tab;
        }

        public INSADJOP()
        {
            // siType 96 columns here take lMaxLen of lPrec plus one: Company with lPrec 6 spans 0
            // to 7, and PayeeIdCode with lPrec 15 spans 9 to 25. The 2-position gap between
            // columns holds as in the other tables. MinAutoTransferAmt has lPrec 0 yet spans 8
            // positions, like the other siType 2 columns.
            INSADJOP_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol
                {
                    // Ids 1 and 2, Company and PayeeIdCode, form the primary key.
                    siColId= 1,
                    szName= "Company",
                    siType= 96,
                    lPrec= 6L,
                    lBegPos= 0L,
                    lEndPos= 7L,
                    lMaxLen= 7L
                },

                new stHdrOO4Ocol
                {
                    siColId= 2,
                    szName= "PayeeIdCode",
                    siType= 96,
                    lPrec= 15L,
                    lBegPos= 9L,
                    lEndPos= 25L,
                    lMaxLen= 16L
                },

                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName= "PmtAutoProcess",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 27L,
                    lEndPos= 35L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName= "PmtAutoAdjust",
                    siType= 96,
                    lPrec= 6L,
                    lBegPos= 37L,
                    lEndPos= 44L,
                    lMaxLen= 7L
                },

                new stHdrOO4Ocol
                {
                    siColId= 5,
                    szName= "MinAutoTransferAmt",
                    siType= 2,
                    lPrec= 0L,
                    lBegPos= 46L,
                    lEndPos= 54L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 6,
                    szName= "WOffAutoAdjust",
                    siType= 96,
                    lPrec= 6L,
                    lBegPos= 56L,
                    lEndPos= 63L,
                    lMaxLen= 7L
                },

                new stHdrOO4Ocol
                {
                    siColId= 7,
                    szName= "OverpayAutoProcess",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 65L,
                    lEndPos= 73L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 8,
                    szName= "OverpayAutoAdjust",
                    siType= 96,
                    lPrec= 6L,
                    lBegPos= 75L,
                    lEndPos= 82L,
                    lMaxLen= 7L
                }
            };
            var indexes=new List<stHdrOO4Oindex>();
            var primaryIndex=new stHdrOO4Oindex();
            primaryIndex.szTableName="INSADJOP";
            primaryIndex.siIdxId=1;
            // Unlike the other tables here, the primary index name ends in _PK; siPrimary 1 and
            // siUnique 1 still mark it as primary and unique.
            primaryIndex.szName="INSADJOP_PK";
            primaryIndex.siPrimary=1;
            primaryIndex.siUnique=1;
            primaryIndex.siFldsInKey=2;
            // lKeyLen 27 is set as a literal for the Company and PayeeIdCode pair rather than
            // being computed from those columns.
            primaryIndex.lKeyLen=27L;
            primaryIndex.siColIdxId=new short[]{1,2};
            indexes.Add(primaryIndex);
            INSADJOP_idx = indexes;

            // lRecSize 84 is OverpayAutoAdjust's lEndPos 82 plus 2. siNumCol 8 and siNumIdx 1
            // repeat the list sizes.
            INSADJOP_tab = new stHdrOO4Otbl
            {
                szTableName= "INSADJOP",
                siNumCol= 8,
                lRecSize= 84L,
                lBufSize= 102L,
                pColumn= INSADJOP_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= INSADJOP_idx
            };


        }
    }
}
