/*
 * Builds the in-memory description of the TXPPRB table: four column descriptors, two indexes and a
 * header that references both lists. Unlike the single-column primary keys in the neighbouring
 * table classes, its primary key spans the first two columns together. The constructor fills
 * columns, then indexes, then the header, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXPPRB
    {

        public List<stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRB_idx { get; set; }
        public stHdrOO4Otbl TXPPRB_tab { get; set; }

        /// <summary>
        /// Returns the header property as it stands, which is the one built in the constructor
        /// unless replaced through the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRB_tab;
        }

        public TXPPRB()
        {
            // The layout runs 0 to 8, 10 to 18, 20 to 28 and 30 to 38, each column ending at
            // lBegPos + lMaxLen with a two-byte step to the next start.
            TXPPRB_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol()
                {
                    siColId=1,
                    szName="TxPlan",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="PtPrb",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8
                }
            };


            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            // Composite primary key over columns 1 then 2. siFldsInKey 2 must match the array
            // length, and lKeyLen 20 is the sum of both columns' lPrec (10 + 10). Uniqueness
            // applies to the pair, so one value of column 1 may repeat with different values of
            // column 2.
            lidx.Add(new stHdrOO4Oindex() {
                szTableName="TXPPRB",
                siIdxId=1,
                szName="TXPPRB_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=2,
                lKeyLen=20,
                siColIdxId = new short[] { 1, 2 }
            });

            // A non-unique index on column 2 alone, which allows lookup by the second key column
            // without the first. lKeyLen 10 is that column's lPrec.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPPRB",
                siIdxId = 2,
                szName = "TXPPRB_PTPRB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            TXPPRB_idx = lidx;

            // lRecSize is 38 + 2 = 40, from the last column's end. The counts 4 and 2 are literals
            // that must track the lists. lBufSize 58 is fixed and not computed from them.
            TXPPRB_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPPRB",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = TXPPRB_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPPRB_idx
            };

        }

    }
}
