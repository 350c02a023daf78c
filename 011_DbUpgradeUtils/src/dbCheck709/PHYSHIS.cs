/*
 * Defines the 21-column PHYSHIS table layout, which repeats every PHYSICIA column after an extra
 * leading Id column, so each shared column sits 10 bytes later than in PHYSICIA. The constructor
 * fills the column list, then two indexes, then the table record that references both lists, and
 * GetTableDefn returns that record. Unlike the other tables here, it has a non-primary index as
 * well as the primary one. The primary is second in the list, and siPrimaryIdx has to reflect
 * that.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PHYSHIS
    {
        public List<stHdrOO4Ocol> PHYSHIS_col { get; set; }
        public List<stHdrOO4Oindex> PHYSHIS_idx { get; set; }
        public stHdrOO4Otbl PHYSHIS_tab { get; set; }

        /// <summary>
        /// Returns the record assembled at the end of the constructor, including both index
        /// entries.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PHYSHIS_tab;
        }

        public PHYSHIS()
        {
            this.PHYSHIS_col = new List<stHdrOO4Ocol>();
            // Id takes the first 10 bytes (8 bytes from 0 to 8, plus the two-byte gap). That is
            // why Physician starts at 10 here but at 0 in PHYSICIA.
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = @"Id",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            });
            // Physician has the same siType 2, 8-byte shape as Id. Its siColId of 2 is the value
            // the PHYSHIS_PHYSICIAN index lists in siColIdxId.
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = @"Physician",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
            });
            // Text columns reserve lPrec + 1 bytes. Last, with lPrec 30, has lMaxLen 31 and spans
            // 20 to 51, so First starts at 53.
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = @"Last",
                siType = 96,
                lPrec = 30,
                lBegPos = 20,
                lEndPos = 51,
                lMaxLen = 31,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = @"First",
                siType = 96,
                lPrec = 30,
                lBegPos = 53,
                lEndPos = 84,
                lMaxLen = 31,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = @"Address1",
                siType = 96,
                lPrec = 30,
                lBegPos = 86,
                lEndPos = 117,
                lMaxLen = 31,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = @"Address2",
                siType = 96,
                lPrec = 30,
                lBegPos = 119,
                lEndPos = 150,
                lMaxLen = 31,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = @"City",
                siType = 96,
                lPrec = 24,
                lBegPos = 152,
                lEndPos = 177,
                lMaxLen = 25,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = @"Province",
                siType = 96,
                lPrec = 6,
                lBegPos = 179,
                lEndPos = 186,
                lMaxLen = 7,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = @"Postal",
                siType = 96,
                lPrec = 15,
                lBegPos = 188,
                lEndPos = 204,
                lMaxLen = 16,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = @"Area",
                siType = 96,
                lPrec = 4,
                lBegPos = 206,
                lEndPos = 211,
                lMaxLen = 5,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = @"Phone",
                siType = 96,
                lPrec = 8,
                lBegPos = 213,
                lEndPos = 222,
                lMaxLen = 9,
            });
            // Comment, with lPrec 4000 and lMaxLen 4001, covers 224 to 4225 and takes up most of
            // the record.
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = @"Comment",
                siType = 1,
                lPrec = 4000,
                lBegPos = 224,
                lEndPos = 4225,
                lMaxLen = 4001,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = @"Middle",
                siType = 96,
                lPrec = 15,
                lBegPos = 4227,
                lEndPos = 4243,
                lMaxLen = 16,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = @"AddressOther",
                siType = 96,
                lPrec = 15,
                lBegPos = 4245,
                lEndPos = 4261,
                lMaxLen = 16,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = @"FaxArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 4263,
                lEndPos = 4268,
                lMaxLen = 5,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = @"FaxPhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 4270,
                lEndPos = 4279,
                lMaxLen = 9,
            });
            // Deleted and Audit are siType 2, so each takes 8 bytes even though their lPrec values
            // differ (5 and 10).
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = @"Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 4281,
                lEndPos = 4289,
                lMaxLen = 8,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 18,
                szName = @"Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 4291,
                lEndPos = 4299,
                lMaxLen = 8,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 19,
                szName = @"Extension",
                siType = 1,
                lPrec = 6,
                lBegPos = 4301,
                lEndPos = 4308,
                lMaxLen = 7,
            });
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 20,
                szName = @"PhysType",
                siType = 96,
                lPrec = 6,
                lBegPos = 4310,
                lEndPos = 4317,
                lMaxLen = 7,
            });
            // Email is the last column, and its lEndPos of 4420 plus 2 gives the table's lRecSize
            // of 4422.
            this.PHYSHIS_col.Add(new stHdrOO4Ocol()
            {
                siColId = 21,
                szName = @"Email",
                siType = 1,
                lPrec = 100,
                lBegPos = 4319,
                lEndPos = 4420,
                lMaxLen = 101,
            });

            this.PHYSHIS_idx = new List<stHdrOO4Oindex>();

            // This index has siPrimary 0 and siUnique 0, unlike the primary, and its key is the
            // Physician column. lKeyLen 10 is Physician's lMaxLen of 8 plus 2.
            this.PHYSHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PHYSHIS",
                siIdxId = 1,
                szName = @"PHYSHIS_PHYSICIAN",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] {2
                }
                ,
            }
            );

            // The primary key is on Id (siColId 1) but is added second. Its siIdxId is therefore
            // 2, while its position in PHYSHIS_idx is 1.
            this.PHYSHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PHYSHIS",
                siIdxId = 2,
                szName = @"PHYSHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] {1
                }
                ,
            }
            );
            // siPrimaryIdx 1 is a zero-based position in pIndex, pointing at PHYSHIS_PRIMARY
            // rather than at the first entry, so reordering the two index adds means changing it.
            // siNumCol 21 and siNumIdx 2 must match the list contents.
            this.PHYSHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PHYSHIS",
                siNumCol = 21,
                lRecSize = 4422,
                lBufSize = 4474,
                pColumn = this.PHYSHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PHYSHIS_idx,
            };
        }
    }
}
