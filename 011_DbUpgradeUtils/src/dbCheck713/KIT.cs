/*
 * Describes the KIT table: seventeen column descriptors with byte offsets, six index descriptors
 * keyed by siColId, and a table descriptor holding both, all assembled in the constructor and
 * returned by GetTableDefn. Besides siType 1, 2 and 12 it uses siType 96 columns. Two wide text
 * columns, Note and RawBarCode, take 5002 of the 5201-byte record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713
{
    public class KIT
    {
        public List<stHdrOO4Ocol> KIT_col { get; set; }
        public List<stHdrOO4Oindex> KIT_idx { get; set; }
        public stHdrOO4Otbl KIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }

        public KIT()
        {

            // siType 96 and siType 1 columns take lPrec + 1 bytes, siType 2 and 12 take 8, and
            // each column starts 2 bytes after the previous lEndPos. For example, Kit with lPrec
            // 30 spans 0 to 31, so KitType starts at 33 and, with lPrec 6, ends at 40. Note's
            // lPrec is written in hex, 0x0FA0 = 4000, giving lMaxLen 4001 and an end at 185 + 4001
            // = 4186.
            KIT_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol
        {
        siColId=1,
        szName="Kit",
        siType=96,
        lPrec=30,
        lBegPos=0,
        lEndPos=31,
        lMaxLen=31,
        },
        new stHdrOO4Ocol
        {
        siColId=2,
        szName="KitType",
        siType=96,
        lPrec=6,
        lBegPos=33,
        lEndPos=40,
        lMaxLen=7,
        },
        new stHdrOO4Ocol
        {
        siColId=3,
        szName="TimesUsed",
        siType=2,
        lPrec=10,
        lBegPos=42,
        lEndPos=50,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=4,
        szName="KitOut",
        siType=2,
        lPrec=5,
        lBegPos=52,
        lEndPos=60,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=5,
        szName="Location",
        siType=96,
        lPrec=6,
        lBegPos=62,
        lEndPos=69,
        lMaxLen=7,
        },
        new stHdrOO4Ocol
        {
        siColId=6,
        szName="ProviderOut",
        siType=96,
        lPrec=10,
        lBegPos=71,
        lEndPos=82,
        lMaxLen=11,
        },
        new stHdrOO4Ocol
        {
        siColId=7,
        szName="DateOut",
        siType=12,
        lPrec=1,
        lBegPos=84,
        lEndPos=92,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=8,
        szName="TimeOut",
        siType=2,
        lPrec=10,
        lBegPos=94,
        lEndPos=102,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=9,
        szName="OutOfService",
        siType=2,
        lPrec=5,
        lBegPos=104,
        lEndPos=112,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=10,
        szName="Cost",
        siType=2,
        lPrec=0,
        lBegPos=114,
        lEndPos=122,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=11,
        szName="DispCode",
        siType=96,
        lPrec=6,
        lBegPos=124,
        lEndPos=131,
        lMaxLen=7,
        },
        new stHdrOO4Ocol
        {
        siColId=12,
        szName="OuterBarCode",
        siType=1,
        lPrec=30,
        lBegPos=133,
        lEndPos=164,
        lMaxLen=31,
        },
        new stHdrOO4Ocol
        {
        siColId=13,
        szName="SterilizationExpiry",
        siType=12,
        lPrec=1,
        lBegPos=166,
        lEndPos=174,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=14,
        szName="Destination",
        siType=96,
        lPrec=6,
        lBegPos=176,
        lEndPos=183,
        lMaxLen=7,
        },
        new stHdrOO4Ocol
        {
        siColId=15,
        szName="Note",
        siType=1,
        lPrec=0x00000FA0,
        lBegPos=185,
        lEndPos=4186,
        lMaxLen=4001,
        },
        new stHdrOO4Ocol
        {
        siColId=16,
        szName="OwnerUser",
        siType=2,
        lPrec=10,
        lBegPos=4188,
        lEndPos=4196,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=17,
        szName="RawBarCode",
        siType=1,
        lPrec=1000,
        lBegPos=4198,
        lEndPos=5199,
        lMaxLen=1001,
        },
    };

            List<stHdrOO4Oindex> linner1 = new List<stHdrOO4Oindex>();
            // siColIdxId holds 1-based siColIds, and lKeyLen sums lMaxLen + 2 over the key
            // columns: KitType (2) gives 7 + 2 and Location (5) gives 7 + 2, so 18.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId=1,
                szName="KIT_KITTYPELOCATION",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=2,
                lKeyLen=18,
                siColIdxId= new short[] { 2,5},
            });
            // Same leading KitType part, then ProviderOut (6) with lMaxLen 11, so lKeyLen is 9 +
            // 13 = 22.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId=2,
                szName="KIT_KITTYPEPROVIDER",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=2,
                lKeyLen=22,
                siColIdxId= new short[] { 2,6},
            });
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId=3,
                szName="KIT_LOCATION",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=9,
                siColIdxId= new short[] { 5},
            });
            // OuterBarCode (12) has lMaxLen 31, giving lKeyLen 33; resizing that column means
            // updating this key length too, since nothing here computes it.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId=4,
                szName="KIT_OUTERBARCODE",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=33,
                siColIdxId= new short[] { 12},
            });
            // The fifth entry, at zero-based position 4, which is the value siPrimaryIdx uses; it
            // keys on Kit (1), 31 + 2 = 33.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId=5,
                szName="KIT_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=33,
                siColIdxId= new short[] { 1},
            });
            // RawBarCode's 1001-byte lMaxLen makes this the widest key, lKeyLen 1003.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId=6,
                szName="KIT_RAWBARCODE",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=1003,
                siColIdxId= new short[] { 17},
            });
            KIT_idx = linner1;

            // Created after both lists so it receives them instead of null; siNumCol 17 and
            // siNumIdx 6 must track the list counts, and lRecSize 5201 is RawBarCode's lEndPos
            // 5199 plus 2.
            KIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "KIT",
                siNumCol = 17,
                lRecSize = 5201,
                lBufSize = 5262,
                pColumn = KIT_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = KIT_idx,
            };
        }//end construct
    }//end class
}
