/*
 * Holds the fixed layout of the 14-column PHARMACY table. The constructor appends column
 * descriptors in siColId order, adds one unique primary index on the first column, and then builds
 * the table record that points at both lists. GetTableDefn returns that record. Offsets run
 * contiguously through the record, so inserting or widening a column means shifting lBegPos and
 * lEndPos for every later column and recomputing lRecSize.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PHARMACY
    {
        public List<stHdrOO4Ocol> PHARMACY_col { get; set; }
        public List<stHdrOO4Oindex> PHARMACY_idx { get; set; }
        public stHdrOO4Otbl PHARMACY_tab { get; set; }

        /// <summary>
        /// Returns the table record built in the constructor, whose pColumn and pIndex were set to
        /// the two lists above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PHARMACY_tab;
        }

        public PHARMACY()
        {
            this.PHARMACY_col = new List<stHdrOO4Ocol>();
            // Both siType 1 and siType 96 columns in this table reserve lPrec + 1 bytes. For
            // example, Pharmacy with lPrec 50 gets lMaxLen 51 and occupies 0 to 51.
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = @"Pharmacy",
                siType = 1,
                lPrec = 50,
                lBegPos = 0,
                lEndPos = 51,
                lMaxLen = 51,
            });
            // Address1 begins at 53, two past Pharmacy's lEndPos of 51, and every later column
            // follows the same plus-two step.
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = @"Address1",
                siType = 1,
                lPrec = 30,
                lBegPos = 53,
                lEndPos = 84,
                lMaxLen = 31,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = @"Address2",
                siType = 1,
                lPrec = 30,
                lBegPos = 86,
                lEndPos = 117,
                lMaxLen = 31,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = @"City",
                siType = 96,
                lPrec = 24,
                lBegPos = 119,
                lEndPos = 144,
                lMaxLen = 25,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = @"Province",
                siType = 96,
                lPrec = 6,
                lBegPos = 146,
                lEndPos = 153,
                lMaxLen = 7,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = @"Postal",
                siType = 96,
                lPrec = 15,
                lBegPos = 155,
                lEndPos = 171,
                lMaxLen = 16,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = @"Area",
                siType = 1,
                lPrec = 4,
                lBegPos = 173,
                lEndPos = 178,
                lMaxLen = 5,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = @"Phone",
                siType = 1,
                lPrec = 8,
                lBegPos = 180,
                lEndPos = 189,
                lMaxLen = 9,
            });
            // Note is by far the widest entry: lPrec 4000 gives lMaxLen 4001, running from 191 to
            // 4192 and pushing every following offset past 4000.
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = @"Note",
                siType = 1,
                lPrec = 4000,
                lBegPos = 191,
                lEndPos = 4192,
                lMaxLen = 4001,
            });
            // siType 2 columns take 8 bytes whatever lPrec says. Inactive therefore spans 4194 to
            // 4202 with lMaxLen 8 rather than lPrec + 1.
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = @"Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 4194,
                lEndPos = 4202,
                lMaxLen = 8,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = @"AddressOther",
                siType = 96,
                lPrec = 15,
                lBegPos = 4204,
                lEndPos = 4220,
                lMaxLen = 16,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = @"FaxArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 4222,
                lEndPos = 4227,
                lMaxLen = 5,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = @"FaxPhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 4229,
                lEndPos = 4238,
                lMaxLen = 9,
            });
            this.PHARMACY_col.Add(new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = @"DisplayDesc",
                siType = 1,
                lPrec = 50,
                lBegPos = 4240,
                lEndPos = 4291,
                lMaxLen = 51,
            });

            this.PHARMACY_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 53 is Pharmacy's lMaxLen of 51 plus 2. siColIdxId holds the siColId of the
            // key column, here 1.
            this.PHARMACY_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PHARMACY",
                siIdxId = 1,
                szName = @"PHARMACY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 53,
                siColIdxId = new short[1] {1
                }
                ,
            }
            );
            // siNumCol and siNumIdx are literals that must match the 14 columns and 1 index added
            // above. lRecSize 4293 is DisplayDesc's lEndPos of 4291 plus 2.
            this.PHARMACY_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PHARMACY",
                siNumCol = 14,
                lRecSize = 4293,
                lBufSize = 4322,
                pColumn = this.PHARMACY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PHARMACY_idx,
            };
        }
    }
}
