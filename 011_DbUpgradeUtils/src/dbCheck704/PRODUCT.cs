/*
 * Builds, in its constructor, a fixed description of the PRODUCT table as literal data: 25 column
 * entries giving each column's type, precision and byte span within a record, one unique primary
 * index on the first column, and a table header that ties them together. The column list and the
 * index list are built first. They are then handed by reference to the header, so the pColumn and
 * pIndex reached through GetTableDefn are the same list objects exposed by PRODUCT_col and
 * PRODUCT_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
 public  class PRODUCT
 {
        /// <summary>
        /// Slots sit end to end with a two-byte gap: lEndPos is lBegPos plus lMaxLen, and the next
        /// column starts at lEndPos plus 2. For example, Product spans 0 to 8 and PrdType starts at
        /// 10.
        /// </summary>
        public List<stHdrOO4Ocol> PRODUCT_col { get; set; }

public List<stHdrOO4Oindex> PRODUCT_idx { get; set; }

public stHdrOO4Otbl PRODUCT_tab { get; set; }

/// <summary>
/// Returns the header object itself, not a copy; replacing PRODUCT_col or PRODUCT_idx later leaves
/// the header pointing at the original lists.
/// </summary>
public stHdrOO4Otbl GetTableDefn()
        {
            return PRODUCT_tab;
        }

public  PRODUCT()
{
          // Every siType 2 column is 8 bytes wide whatever its lPrec (10, 5 or 0), while type 1
          // and 96 text columns take lPrec plus 1. For example, Description with lPrec 50 has
          // lMaxLen 51 and spans 29 to 80.
          this.PRODUCT_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol() {siColId=1,szName="Product",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=2,szName="PrdType",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=3,szName="PrdCat",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
                new stHdrOO4Ocol() {siColId=4,szName="Description",siType=1,lPrec=50,lBegPos=29,lEndPos=80,lMaxLen=51},
                new stHdrOO4Ocol() {siColId=5,szName="ProductCode",siType=1,lPrec=20,lBegPos=82,lEndPos=103,lMaxLen=21},
                new stHdrOO4Ocol() {siColId=6,szName="CanOrder",siType=2,lPrec=5,lBegPos=105,lEndPos=113,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=7,szName="Inactive",siType=2,lPrec=5,lBegPos=115,lEndPos=123,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=8,szName="Manufacturer",siType=1,lPrec=50,lBegPos=125,lEndPos=176,lMaxLen=51},
                new stHdrOO4Ocol() {siColId=9,szName="UPCCode",siType=1,lPrec=30,lBegPos=178,lEndPos=209,lMaxLen=31},
                new stHdrOO4Ocol() {siColId=10,szName="Unit",siType=1,lPrec=10,lBegPos=211,lEndPos=222,lMaxLen=11},
                new stHdrOO4Ocol() {siColId=11,szName="ItemsPerUnit",siType=2,lPrec=5,lBegPos=224,lEndPos=232,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=12,szName="ItemsPerDesc",siType=1,lPrec=10,lBegPos=234,lEndPos=245,lMaxLen=11},
                new stHdrOO4Ocol() {siColId=13,szName="WeightPerUnit",siType=2,lPrec=0,lBegPos=247,lEndPos=255,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=14,szName="WeightUnit",siType=1,lPrec=10,lBegPos=257,lEndPos=268,lMaxLen=11},
                new stHdrOO4Ocol() {siColId=15,szName="CostPerUnit",siType=2,lPrec=0,lBegPos=270,lEndPos=278,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=16,szName="CostMethod",siType=2,lPrec=5,lBegPos=280,lEndPos=288,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=17,szName="AverageCost",siType=2,lPrec=0,lBegPos=290,lEndPos=298,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=18,szName="IsDividable",siType=2,lPrec=5,lBegPos=300,lEndPos=308,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=19,szName="LeadTime",siType=2,lPrec=5,lBegPos=310,lEndPos=318,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=20,szName="LeadUnit",siType=2,lPrec=5,lBegPos=320,lEndPos=328,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=21,szName="InvOType",siType=96,lPrec=6,lBegPos=330,lEndPos=337,lMaxLen=7},
                new stHdrOO4Ocol() {siColId=22,szName="TrackExpiryDate",siType=2,lPrec=5,lBegPos=339,lEndPos=347,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=23,szName="Vendor",siType=2,lPrec=10,lBegPos=349,lEndPos=357,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=24,szName="Comment",siType=1,lPrec=200,lBegPos=359,lEndPos=560,lMaxLen=201},
                new stHdrOO4Ocol() {siColId=25,szName="PrintCode",siType=1,lPrec=20,lBegPos=562,lEndPos=583,lMaxLen=21}
        };

    List<stHdrOO4Oindex> lst_PRODUCT_index = new List<stHdrOO4Oindex>();

                // siColIdxId lists one-based siColId values, so {1} keys on Product; lKeyLen 10 is
                // that column's lMaxLen 8 plus the two-byte gap.
                lst_PRODUCT_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PRODUCT",
                    siIdxId = 1,
                    szName = "PRODUCT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {  1}
                });

                this.PRODUCT_idx = lst_PRODUCT_index;

                // This has to come after both lists are assigned, since the initializer reads
                // them. lRecSize 585 is PrintCode's lEndPos 583 plus 2. siNumCol and siNumIdx are
                // literals that equal the list counts only while all are edited together, and
                // siPrimaryIdx 0 is the zero-based place of PRODUCT_PRIMARY in the index list.
                this.PRODUCT_tab = new stHdrOO4Otbl()
                {
                     szTableName = "PRODUCT",
                     siNumCol  =25,
                     lRecSize = 585,
                     lBufSize = 678,
                     pColumn = this.PRODUCT_col,
                     siNumIdx = 1,
                     siPrimaryIdx =0,
                     pIndex = this.PRODUCT_idx
                };
}
}
}
