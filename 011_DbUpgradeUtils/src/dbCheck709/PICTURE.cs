/*
 * Describes the four-column PICTURE table: one descriptor per siColId, a unique primary index on
 * the first column, and a table record over both lists that GetTableDefn returns. Its last column
 * has siType 113 and a length that does not follow the lPrec + 1 rule of the text columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PICTURE
    {
        public List<stHdrOO4Ocol> PICTURE_col { get; set; }
        public List<stHdrOO4Oindex> PICTURE_idx { get; set; }
        public stHdrOO4Otbl PICTURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PICTURE_tab;
        }

        public PICTURE()
        {
            this.PICTURE_col = new List<stHdrOO4Ocol>();
            this.PICTURE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = @"Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            });
            // Path uses lPrec 254 and so gets lMaxLen 255, spanning 10 to 265.
            this.PICTURE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = @"Path",
                siType = 96,
                lPrec = 254,
                lBegPos = 10,
                lEndPos = 265,
                lMaxLen = 255,
            });
            this.PICTURE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = @"FileExt",
                siType = 1,
                lPrec = 32,
                lBegPos = 267,
                lEndPos = 300,
                lMaxLen = 33,
            });
            // This column's lMaxLen of 484 is not derived from its lPrec of 1. It still spans
            // lBegPos to lEndPos (302 to 786), with the usual two-byte gap before it.
            this.PICTURE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = @"PICTURE",
                siType = 113,
                lPrec = 1,
                lBegPos = 302,
                lEndPos = 786,
                lMaxLen = 484,
            });

            this.PICTURE_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is Patient's 8 bytes plus 2.
            this.PICTURE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PICTURE",
                siIdxId = 1,
                szName = @"PICTURE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] {1
                }
                ,
            }
            );
            // lRecSize 788 is the last lEndPos of 786 plus 2.
            this.PICTURE_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PICTURE",
                siNumCol = 4,
                lRecSize = 788,
                lBufSize = 798,
                pColumn = this.PICTURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PICTURE_idx,
            };
        }
    }
}
