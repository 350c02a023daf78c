/*
 * Builds the fixed KIT table layout as plain data: seventeen column descriptors, six index
 * descriptors, and a table descriptor that holds both lists with their counts and sizes. The
 * constructor builds the columns first, then the indexes, then the table record, and GetTableDefn
 * returns that record. Every offset and length is a literal, so the numbers must be kept in step
 * by hand when anything changes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class KIT
    {

        public List<stHdrOO4Ocol> KIT_col { get; set; }
        public List<stHdrOO4Oindex> KIT_idx { get; set; }
        public stHdrOO4Otbl KIT_tab { get; set; }

        /// <summary>
        /// Returns whatever was last assigned to KIT_tab, which is the constructor's descriptor
        /// unless the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }
        public KIT()
        {            
                       
            // Each lEndPos equals lBegPos plus lMaxLen, and the next column starts two past that
            // end. Kit runs from 0 to 31 (0 + 31), so KitType begins at 33 and ends at 40 (33 +
            // 7). Columns with siType 96 or 1 have lMaxLen one above lPrec, while siType 2 and 12
            // columns take 8 whatever their lPrec. Widening or inserting a column shifts every
            // later position and lRecSize.
            KIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId=1,szName="Kit",siType=96,lPrec=30,lBegPos=0,lEndPos=31,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=2,szName="KitType",siType=96,lPrec=6,lBegPos=33,lEndPos=40,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=3,szName="TimesUsed",siType=2,lPrec=10,lBegPos=42,lEndPos=50,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="KitOut",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="Location",siType=96,lPrec=6,lBegPos=62,lEndPos=69,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=6,szName="ProviderOut",siType=96,lPrec=10,lBegPos=71,lEndPos=82,lMaxLen=11},
                new stHdrOO4Ocol(){siColId=7,szName="DateOut",siType=12,lPrec=1,lBegPos=84,lEndPos=92,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=8,szName="TimeOut",siType=2,lPrec=10,lBegPos=94,lEndPos=102,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=9,szName="OutOfService",siType=2,lPrec=5,lBegPos=104,lEndPos=112,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=10,szName="Cost",siType=2,lPrec=0,lBegPos=114,lEndPos=122,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=11,szName="DispCode",siType=96,lPrec=6,lBegPos=124,lEndPos=131,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=12,szName="OuterBarCode",siType=1,lPrec=30,lBegPos=133,lEndPos=164,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=13,szName="SterilizationExpiry",siType=12,lPrec=1,lBegPos=166,lEndPos=174,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=14,szName="Destination",siType=96,lPrec=6,lBegPos=176,lEndPos=183,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=15,szName="Note",siType=1,lPrec=4000,lBegPos=185,lEndPos=4186,lMaxLen=4001},
                new stHdrOO4Ocol(){siColId=16,szName="OwnerUser",siType=2,lPrec=10,lBegPos=4188,lEndPos=4196,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=17,szName="RawBarCode",siType=1,lPrec=1000,lBegPos=4198,lEndPos=5199,lMaxLen=1001}

            };

            // Each lKeyLen is the sum of lMaxLen + 2 over the siColIdxId entries, which are
            // siColId values, not list positions. KIT_KITTYPELOCATION keys columns 2 and 5, both
            // with lMaxLen 7, so 9 + 9 = 18.
            List<stHdrOO4Oindex> KIT_idx_h1 = new List<stHdrOO4Oindex>();
            
            KIT_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KIT",
                siIdxId=1,
                szName="KIT_KITTYPELOCATION",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=2,
                lKeyLen=18,
                siColIdxId=new short[] {2,5}
            });
            
            KIT_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KIT",
                siIdxId=2,
                szName="KIT_KITTYPEPROVIDER",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=2,
                lKeyLen=22,
                siColIdxId=new short[] {2,6}
            });
            
            KIT_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KIT",
                siIdxId=3,
                szName="KIT_LOCATION",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=9,
                siColIdxId=new short[] {5}
            });
            
            KIT_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KIT",
                siIdxId=4,
                szName="KIT_OUTERBARCODE",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=33,
                siColIdxId=new short[] {12}
            });
            
            // This is the fifth entry, so its zero-based position 4 is what siPrimaryIdx points
            // at. Inserting or reordering entries above it means updating that field.
            KIT_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KIT",
                siIdxId=5,
                szName="KIT_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=33,
                siColIdxId=new short[] {1}
            });
            
            KIT_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KIT",
                siIdxId=6,
                szName="KIT_RAWBARCODE",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=1003,
                siColIdxId=new short[] {17}
            });

            KIT_idx = KIT_idx_h1;

            // The table descriptor is built last because the initializer reads KIT_col and KIT_idx
            // at this point; built earlier, pColumn and pIndex would be null. lRecSize 5201 is
            // RawBarCode's lEndPos 5199 plus 2, and siNumCol and siNumIdx repeat the list counts
            // 17 and 6.
            KIT_tab = new stHdrOO4Otbl
            {
                szTableName = "KIT",
                siNumCol = 17,
                lRecSize = 5201,
                lBufSize = 5262,
                pColumn = KIT_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = KIT_idx
            };

        }
    }
}
