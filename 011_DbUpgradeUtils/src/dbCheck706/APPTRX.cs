/*
 * Describes the APPTRX table layout as fixed data. The constructor fills the column list, then the
 * index list, then a table header that points at both lists, and GetTableDefn returns that header.
 * The counts, offsets and key lengths are all literals, so adding or moving a column or index
 * means updating the header to match.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class APPTRX
    {
        public List<stHdrOO4Ocol> APPTRX_col { get; set; }

        public List<stHdrOO4Oindex> APPTRX_idx { get; set; }

        public stHdrOO4Otbl APPTRX_tab { get; set; }

        /// <summary>
        /// Returns the header object itself, not a copy, so later edits to its lists show through
        /// to callers.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.APPTRX_tab;
        }

        /// <summary>
        /// Columns sit in 10-position slots: lEndPos is lBegPos plus lMaxLen, and the next column
        /// starts two later. For example, Id runs 30 to 38 and Treatment starts at 40.
        /// </summary>
        public APPTRX()
        {
            //declare columns

            APPTRX_col = new List<stHdrOO4Ocol>{
                                                new stHdrOO4Ocol {siColId=1, szName="AppTrx", siType=2,lPrec=10,lBegPos=0,lEndPos=8, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=2, szName="Appointment", siType=2,lPrec=10,lBegPos=10, lEndPos=18, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=3, szName="Type", siType=2,lPrec=5, lBegPos=20,lEndPos=28, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30,lEndPos=38, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=5, szName="Treatment", siType=2, lPrec=5,lBegPos=40,lEndPos=48, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=6, szName="Procedure", siType=96, lPrec=7, lBegPos=50, lEndPos=58, lMaxLen = 8},
                                                new stHdrOO4Ocol {siColId=7, szName="Date", siType=12, lPrec=1,lBegPos=60,lEndPos=68, lMaxLen = 8}
                };


            List<stHdrOO4Oindex> IX = new List<stHdrOO4Oindex>();


            // siColIdxId lists siColId values rather than list positions, so 2 here is
            // Appointment; lKeyLen is 10 per key field.
            IX.Add(new stHdrOO4Oindex { szTableName = "APPTRX", siIdxId = 1, szName = "APPTRX_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2 }});

            IX.Add(new stHdrOO4Oindex { szTableName = "APPTRX", siIdxId = 2, szName = "APPTRX_APPTRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[]{2,3,4,5 }});

            IX.Add(new stHdrOO4Oindex { szTableName = "APPTRX", siIdxId = 3, szName = "APPTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1 }});

            IX.Add(new stHdrOO4Oindex { szTableName = "APPTRX", siIdxId = 4, szName = "APPTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{3,4,5 }});



            this.APPTRX_idx = IX;

            // The header is built last because pColumn and pIndex take the list references as they
            // stand at this point. siPrimaryIdx 2 is APPTRX_PRIMARY's zero-based place in IX, and
            // lRecSize 70 is Date's lEndPos 68 plus 2.
            this.APPTRX_tab = new stHdrOO4Otbl { szTableName = "APPTRX",
                                                    siNumCol = 7,
                                                    lRecSize = 70,
                                                    lBufSize = 98,
                                                    pColumn = APPTRX_col,
                                                    siNumIdx = 4,
                                                    siPrimaryIdx = 2,
                                                    pIndex = APPTRX_idx

                                                };
        }
    }
}
