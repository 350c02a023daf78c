/*
 * Gives the fixed 20-column PHYSICIA table layout. The constructor appends the column descriptors,
 * one unique primary index on Physician, and finally the table record that ties them together,
 * which GetTableDefn returns. Column offsets are packed with a two-byte gap between columns, so
 * lRecSize depends on the size of every column. PHYSHIS in this namespace lists the same columns
 * with offsets 10 bytes higher.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PHYSICIA
    {
        public List<stHdrOO4Ocol> PHYSICIA_col { get; set; }
        public List<stHdrOO4Oindex> PHYSICIA_idx { get; set; }
        public stHdrOO4Otbl PHYSICIA_tab { get; set; }

        /// <summary>
        /// Returns the record the constructor built. Each new PHYSICIA instance builds its own
        /// lists and record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PHYSICIA_tab;
        }

        public PHYSICIA()
        {
            this.PHYSICIA_col = new List<stHdrOO4Ocol>();
            // Physician is siType 2 and takes 8 bytes at offsets 0 to 8. It is the only key column
            // of PHYSICIA_PRIMARY.
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = @"Physician",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            });
            // Last starts at 10, two past Physician's end. Text columns take lPrec + 1 bytes, so
            // lPrec 30 gives lMaxLen 31 and an end at 41.
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = @"Last",
                siType = 96,
                lPrec = 30,
                lBegPos = 10,
                lEndPos = 41,
                lMaxLen = 31,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = @"First",
                siType = 96,
                lPrec = 30,
                lBegPos = 43,
                lEndPos = 74,
                lMaxLen = 31,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = @"Address1",
                siType = 96,
                lPrec = 30,
                lBegPos = 76,
                lEndPos = 107,
                lMaxLen = 31,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = @"Address2",
                siType = 96,
                lPrec = 30,
                lBegPos = 109,
                lEndPos = 140,
                lMaxLen = 31,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = @"City",
                siType = 96,
                lPrec = 24,
                lBegPos = 142,
                lEndPos = 167,
                lMaxLen = 25,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = @"Province",
                siType = 96,
                lPrec = 6,
                lBegPos = 169,
                lEndPos = 176,
                lMaxLen = 7,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = @"Postal",
                siType = 96,
                lPrec = 15,
                lBegPos = 178,
                lEndPos = 194,
                lMaxLen = 16,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = @"Area",
                siType = 96,
                lPrec = 4,
                lBegPos = 196,
                lEndPos = 201,
                lMaxLen = 5,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = @"Phone",
                siType = 96,
                lPrec = 8,
                lBegPos = 203,
                lEndPos = 212,
                lMaxLen = 9,
            });
            // Comment is siType 1 rather than 96 but follows the same lPrec + 1 rule: 4000 becomes
            // 4001 bytes, from 214 to 4215.
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = @"Comment",
                siType = 1,
                lPrec = 4000,
                lBegPos = 214,
                lEndPos = 4215,
                lMaxLen = 4001,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = @"Middle",
                siType = 96,
                lPrec = 15,
                lBegPos = 4217,
                lEndPos = 4233,
                lMaxLen = 16,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = @"AddressOther",
                siType = 96,
                lPrec = 15,
                lBegPos = 4235,
                lEndPos = 4251,
                lMaxLen = 16,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = @"FaxArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 4253,
                lEndPos = 4258,
                lMaxLen = 5,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = @"FaxPhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 4260,
                lEndPos = 4269,
                lMaxLen = 9,
            });
            // Deleted and Audit each take 8 bytes as siType 2 columns, regardless of their
            // different lPrec values of 5 and 10.
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = @"Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 4271,
                lEndPos = 4279,
                lMaxLen = 8,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = @"Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 4281,
                lEndPos = 4289,
                lMaxLen = 8,
            });
            // Extension is siType 1 with lPrec 6, so it reserves 7 bytes, from 4291 to 4298.
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 18,
                szName = @"Extension",
                siType = 1,
                lPrec = 6,
                lBegPos = 4291,
                lEndPos = 4298,
                lMaxLen = 7,
            });
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 19,
                szName = @"PhysType",
                siType = 96,
                lPrec = 6,
                lBegPos = 4300,
                lEndPos = 4307,
                lMaxLen = 7,
            });
            // Email closes the record, and its lEndPos of 4410 plus 2 is the 4412 used as
            // lRecSize.
            this.PHYSICIA_col.Add(new stHdrOO4Ocol()
            {
                siColId = 20,
                szName = @"Email",
                siType = 1,
                lPrec = 100,
                lBegPos = 4309,
                lEndPos = 4410,
                lMaxLen = 101,
            });

            this.PHYSICIA_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is Physician's lMaxLen of 8 plus 2, the same key size PHYSHIS uses for
            // its Id and Physician indexes.
            this.PHYSICIA_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PHYSICIA",
                siIdxId = 1,
                szName = @"PHYSICIA_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] {1
                }
                ,
            }
            );
            // siNumCol 20 and siNumIdx 1 restate the list counts, and siPrimaryIdx 0 is the
            // position of the only index. All three are literals that do not update themselves if
            // the lists change.
            this.PHYSICIA_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PHYSICIA",
                siNumCol = 20,
                lRecSize = 4412,
                lBufSize = 4458,
                pColumn = this.PHYSICIA_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PHYSICIA_idx,
            };
        }
    }
}
