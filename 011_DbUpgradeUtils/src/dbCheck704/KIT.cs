/*
 * Holds the layout of the KIT table as plain data: seventeen column records, six index records and
 * one table record that points back at both lists. The constructor fills everything in, and
 * GetTableDefn hands out the table record, so callers reach the columns and indexes through its
 * pColumn and pIndex. Columns sit end to end in the record, each starting two positions after the
 * previous one ends. The counts and sizes on the table record are typed in by hand to match the
 * lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
    public class KIT
    {
        public List<stHdrOO4Ocol> KIT_col { get; set; }
        public List<stHdrOO4Oindex> KIT_idx { get; set; }
        public stHdrOO4Otbl KIT_tab { get; set; }
        /// <summary>
        /// Returns the record built by the constructor. It stays in step with KIT_col and KIT_idx
        /// only while those properties are not reassigned, because pColumn and pIndex keep the list
        /// references taken at construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return KIT_tab; }
        public KIT()
        {
            // Offsets chain: Kit spans 0 to 31 with lMaxLen 31, so KitType begins at 33, two past
            // the previous lEndPos. Columns of siType 96 or 1 take lPrec + 1, for example
            // RawBarCode 1000 becomes 1001. Columns of siType 2 and 12 take 8 whatever their
            // lPrec.
            KIT_col=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol(){ siColId=1, szName="Kit", siType=96, lPrec=30L, lBegPos=0L, lEndPos=31L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=2, szName="KitType", siType=96, lPrec=6L, lBegPos=33L, lEndPos=40L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=3, szName="TimesUsed", siType=2, lPrec=10L, lBegPos=42L, lEndPos=50L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=4, szName="KitOut", siType=2, lPrec=5L, lBegPos=52L, lEndPos=60L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=5, szName="Location", siType=96, lPrec=6L, lBegPos=62L, lEndPos=69L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=6, szName="ProviderOut", siType=96, lPrec=10L, lBegPos=71L, lEndPos=82L, lMaxLen=11L },
            new stHdrOO4Ocol(){ siColId=7, szName="DateOut", siType=12, lPrec=1L, lBegPos=84L, lEndPos=92L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=8, szName="TimeOut", siType=2, lPrec=10L, lBegPos=94L, lEndPos=102L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=9, szName="OutOfService", siType=2, lPrec=5L, lBegPos=104L, lEndPos=112L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=10, szName="Cost", siType=2, lPrec=0L, lBegPos=114L, lEndPos=122L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=11, szName="DispCode", siType=96, lPrec=6L, lBegPos=124L, lEndPos=131L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=12, szName="OuterBarCode", siType=1, lPrec=30L, lBegPos=133L, lEndPos=164L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=13, szName="SterilizationExpiry", siType=12, lPrec=1L, lBegPos=166L, lEndPos=174L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=14, szName="Destination", siType=96, lPrec=6L, lBegPos=176L, lEndPos=183L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=15, szName="Note", siType=1, lPrec=4000L, lBegPos=185L, lEndPos=4186L, lMaxLen=4001L },
            new stHdrOO4Ocol(){ siColId=16, szName="OwnerUser", siType=2, lPrec=10L, lBegPos=4188L, lEndPos=4196L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=17, szName="RawBarCode", siType=1, lPrec=1000L, lBegPos=4198L, lEndPos=5199L, lMaxLen=1001L }
        };
            List<stHdrOO4Oindex> _indexes = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen plus 2 for each key column: KitType 7 + Location 7 +
            // 2·2 = 18. siColIdxId holds one-based siColId values.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 1, szName = "KIT_KITTYPELOCATION", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 18, siColIdxId=new short[] { 2, 5 } });
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 2, szName = "KIT_KITTYPEPROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 22, siColIdxId=new short[] { 2, 6 } });
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 3, szName = "KIT_LOCATION", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId=new short[] { 5 } });
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 4, szName = "KIT_OUTERBARCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId=new short[] { 12 } });
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 5, szName = "KIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId=new short[] { 1 } });
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KIT", siIdxId = 6, szName = "KIT_RAWBARCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 1003, siColIdxId=new short[] { 17 } });
            KIT_idx=_indexes;
            // Built after both lists so pColumn and pIndex receive them rather than null. lRecSize
            // 5201 is RawBarCode's lEndPos 5199 plus 2. siPrimaryIdx 4 is the zero-based list
            // position of KIT_PRIMARY, whose siIdxId is 5.
            KIT_tab = new stHdrOO4Otbl
            {
                szTableName = "KIT",
                siNumCol = 17,
                lRecSize = 5201L,
                lBufSize = 5262L,
                pColumn =KIT_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = KIT_idx
                };
        }
    }
}
